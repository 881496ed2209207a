/*
 * Reads and writes the Ixmefen_Entity_Run table and copies role privileges into
 * Ixmefen_EntityPrivilege. Static methods build SQL text or SqlParameter arrays, pass them to
 * DbHelperSQL, and turn returned DataRows into model objects through ConvertToObj and
 * ConvertObjToEntityList. Many static methods take a connection string and switch to DbHelperSQL's
 * default-connection overloads when it is null or empty. The instance methods at the end forward
 * to them with the ConnectionString field. GetSqlParameter, GetSqlCommand_AddParameters and
 * GetSqlCommand_SetParameters fill 36 parameters by position, so they and the insert and update
 * statements must change together.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	#region	工作流实体

	/// <summary>
	/// 数据访问类:Ixmefen_Entity_Run
	/// </summary>
	public partial class Ixmefen_Entity_Run
	{	

		#region 特有方法	
		/// <summary>
		/// 菜单8 实体管理 基础数据 执行此功能，复制权限的设计态到运行态
		/// </summary>
		/// <returns></returns>
		public static bool ImportEntityPrivilege_Admin()
		{	
			//只有提供的用户登录后验证才允许执行
			if(!GalroliaHelper.IsLogined()) return false;
				
			//先删除数据
			string s = "delete from [Ixmefen_EntityPrivilege] where [Ixmefen_EntityPrivilege].entid not in(select entid from Ixmefen_Entity_Run)\r\n" +
			//复制数据
			"INSERT INTO [Ixmefen_EntityPrivilege]\r\n           ([EntId]\r\n           ,[RoleId]\r\n           ,[CanViewList]\r\n           ,[CanBrowse]\r\n           ,[CanInsert]\r\n           ,[CanDelete]\r\n           ,[CanUpdate]\r\n           ,[CanOutPut]\r\n           ,[CanInput]\r\n           ,[CanCopy]\r\n           ,[CanPrint]\r\n           ,[CanCheck]\r\n           ,[CanClean]\r\n           ,[CanRecycle]\r\n           ,[CanExecute]\r\n           ,[CanDesign]) \r\n" +
			"select EntId,3\r\n ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n           ,1\r\n from Ixmefen_Entity_Run where Ixmefen_Entity_Run.EntId not in \r\n" +
			"(select [Ixmefen_EntityPrivilege].EntId from [Ixmefen_EntityPrivilege] where [RoleId]=3)\r\n";
			// The batch runs as one command. First it deletes privilege rows whose EntId has no
			// row in Ixmefen_Entity_Run. Then it inserts a role-3 row, with all fourteen flags set
			// to 1, for every entity that has no role-3 row. Example: entities 5, 6 and 7, with a
			// role-3 row for 5 and an orphan row for 9, end with 9 removed and 6 and 7 added. A
			// second run adds nothing, because the NOT IN subquery skips entities already covered.
			return DbHelperSQL.ExecuteNonQuery(s);
		}

		#region 存储过程
		/// <summary>
		/// 获取指定实体及其子实体
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Entity_Run> GetEntityAndChildren(int EntId)
		{
			int userId = GalroliaHelper.GetUserId_FromSession();
			

			// The single @EntId input feeds the stored procedure. The session user id read above
			// is not passed to it.
			SqlParameter[] parameters =
					{
						new SqlParameter("@EntId", SqlDbType.Int,4)
					};
			parameters[0].Value = EntId;

			// The procedure runs on the web-config connection, and the third argument receives the
			// entity id as text. Rows come back in whatever order the procedure returns them.
			DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_Entity_GetEntityAndChildren",parameters,EntId.ToString(),ConnectString.GetConnectionString_ByWebConfig());
			
			// Null is returned, not an empty list, when there is no DataSet, no table or no row.
			// Callers must check for null before iterating.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				// Select() with no filter copies every row of the first table into an array, which
				// ConvertObjToEntityList needs as its ref argument.
				DataRow[] rows=ds.Tables[0].Select();
				return ConvertObjToEntityList(ref rows);
			}
			return null;
		}

		/// <summary>
		/// 获取与系统相关的所有实体（含父实体）
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Entity_Run> GetAllEntityBySEntId(int SEntId)
		{
			int userId = GalroliaHelper.GetUserId_FromSession();
			

			// Same shape as GetEntityAndChildren, keyed by @SEntId instead of @EntId. The
			// procedure decides which related entities are included.
			SqlParameter[] parameters =
					{
						new SqlParameter("@SEntId", SqlDbType.Int,4)
					};
			parameters[0].Value = SEntId;

			// The procedure runs on the web-config connection, with the SEntId text as the third
			// argument.
			DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_Entity_GetAllEntityBySEntId",parameters,SEntId.ToString(),ConnectString.GetConnectionString_ByWebConfig());
			
			// Null is returned for zero rows, so an empty result and a missing DataSet look the
			// same to callers.
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow[] rows=ds.Tables[0].Select();
				return ConvertObjToEntityList(ref rows);
			}
			return null;
		}

		/// <summary>
		/// 更新复制后的实体
		/// </summary>
		/// <param name="SystemId"></param> <param name="EntId"></param> <param name="OldEntId"></param> 
		public static bool UpdateCopyedEntity(
			int SystemId ,
			int EntId ,
			int OldEntId 
			)
		{
			//只有system登录后验证才允许执行
			if(!GalroliaHelper.IsLogined()) return false;

			// The five parameters are positional: indices 0 to 2 come from the arguments, and 3
			// and 4 from the session. The procedure sees the ids and the acting user.
			SqlParameter[] parameters = {

					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@OldEntId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,100)
										};

			parameters[0].Value = SystemId;
			parameters[1].Value = EntId;
			parameters[2].Value = OldEntId;
			// User id and name are read from the session at call time, so this method depends on
			// an active session as well as on IsLogined.
			parameters[3].Value = GalroliaHelper.GetUserId_FromSession();
			parameters[4].Value = GalroliaHelper.GetUserName_FromSession();
			

			int result;
			// The outcome comes from the out value that DbHelperSQL.RunProcedure fills: any
			// positive number gives true, and zero or a negative gives false. A user who is not
			// logged in also gets false, without any database call.
			DbHelperSQL.RunProcedure("IxmefenRun_Entity_UpdateCopyedEntity",parameters,out result,ConnectString.GetConnectionString_ByWebConfig());
			if(result>0){
				return true;
			}
			else{
				return false;
			}
		}
		/// <summary>
		/// 保存前判断实体是否存在
		/// </summary>
		/// <param name="SystemId"></param> <param name="EntId"></param> <param name="OldEntId"></param> 
		public static bool IsExits(
			int SystemId ,
			int EntId ,
			int OldEntId 
			)
		{
			//只有system登录后验证才允许执行
			if(!GalroliaHelper.IsLogined()) return false;

			// Takes the same five parameters as UpdateCopyedEntity, in the same order, but calls a
			// different procedure.
			SqlParameter[] parameters = {

					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@OldEntId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.VarChar,100)
										};

			parameters[0].Value = SystemId;
			parameters[1].Value = EntId;
			parameters[2].Value = OldEntId;
			parameters[3].Value = GalroliaHelper.GetUserId_FromSession();
			parameters[4].Value = GalroliaHelper.GetUserName_FromSession();
			

			int result;
			// Here the method's return value decides the result, and the out value is discarded.
			// For example, a return of 1 gives true and 0 gives false. The not-logged-in path also
			// returns false, so callers cannot tell "not logged in" from "does not exist".
			result = DbHelperSQL.RunProcedure("IxmefenRun_Entity_IsExits",parameters,out _,ConnectString.GetConnectionString_ByWebConfig());
			if(result>0){
				return true;
			}
			else{
				return false;
			}
		}

		/// <summary>
		/// 【红色按钮】设定某实体的读取权限为只有管理员角色可读
		/// </summary>
		/// <param name="EntId"></param>
		/// <returns></returns>
		public static bool AddEntityPrivilege_AdminRole(int EntId)
		{
			//只有system登录后验证才允许执行
			if(!GalroliaHelper.IsLogined()) return false;
			
			//如果不存在此角色
			if( DbHelperSQL.ExecuteScalar("select count(1) from [Ixmefen_EntityPrivilege] where [EntId]="+EntId+" and [RoleId]=3 ") <1 )
			{
				//读取系统管理员的角色名称
				Ixmefen.Model.Ixmefen_EntityPrivilege model = new Ixmefen.Model.Ixmefen_EntityPrivilege();
				
				
				#region 设置属性

				// Fills a new privilege model only when the count query above found no role-3 row
				// for this entity, so repeated clicks never add a second row.
				model.EntityPrivilegeId =-1;
				model.EntId = EntId;
				
				// The role name is copied from Ixmefen_Role at this moment. If several rows match,
				// top 1 takes just one of them.
				model.RoleName = DbHelperSQL.ExecuteScalar1("select top 1 [RoleName] from [Ixmefen_Role] where [RoleId]=3");
				// Hard-coded role id 3, which must match the RoleId used in the count check above.
				model.RoleId = 3;
				
				
				// Twelve flags are set true here. CanExecute and CanDesign are not assigned, so
				// they keep the model's defaults, whereas ImportEntityPrivilege_Admin writes 1 to
				// all fourteen.
				model.CanViewList = true;
				model.CanBrowse = true;
				model.CanInsert = true;
				model.CanDelete = true;
				model.CanUpdate = true;
				model.CanOutPut = true;
				model.CanInput = true;
				model.CanCopy = true;
				model.CanPrint = true;
				model.CanCheck = true;
				model.CanClean = true;
				model.CanRecycle = true;
				
				#endregion 设置属性

				// Inserts through the privilege data-access class, using
				// ConnectString.GetConnectionString() rather than the web-config variant used
				// elsewhere in this file. A positive return gives true, and zero or a negative
				// gives false.
				if( Ixmefen_EntityPrivilege.Add(model,ConnectString.GetConnectionString())>0 )
					return true;
				else
					return false;
			}
			//已存在此角色的权限
			else
			{
				// An existing role-3 row counts as success and is left untouched. Its flags are
				// not reset to true.
				return true;
			}
			
		} 
		
		
		/// <summary>
		/// 【黄色按钮】设定某实体的读取权限为所有角色可读
		/// </summary>
		/// <param name="EntId"></param>
		/// <returns></returns>
		public static bool AddEntityPrivilege_PublicRole(int EntId)
		{
			//只有system登录后验证才允许执行
			if(!GalroliaHelper.IsLogined()) return false;
			
			//如果不存在此角色
			if( DbHelperSQL.ExecuteScalar("select count(1) from [Ixmefen_EntityPrivilege] where [EntId]="+EntId+" and [RoleId]=1 ") <1 )
			{
				//读取匿名角色的角色名称
				Ixmefen.Model.Ixmefen_EntityPrivilege model = new Ixmefen.Model.Ixmefen_EntityPrivilege();
				
				
				#region 设置属性

				// Same flow as AddEntityPrivilege_AdminRole, but for role 1. It inserts only when
				// the count query found no role-1 row for this entity.
				model.EntityPrivilegeId =-1;
				model.EntId = EntId;
				
				// The role-1 name is read from Ixmefen_Role at insert time, taking one row if
				// several match.
				model.RoleName =  DbHelperSQL.ExecuteScalar1("select top 1 [RoleName] from [Ixmefen_Role] where [RoleId]=1");
				model.RoleId = 1;
				
				
				// Twelve flags are set true. CanExecute and CanDesign keep the model defaults.
				model.CanViewList = true;
				model.CanBrowse = true;
				model.CanInsert = true;
				model.CanDelete = true;
				model.CanUpdate = true;
				model.CanOutPut = true;
				model.CanInput = true;
				model.CanCopy = true;
				model.CanPrint = true;
				model.CanCheck = true;
				model.CanClean = true;
				model.CanRecycle = true;
				
				#endregion 设置属性
				
				// A positive result from Ixmefen_EntityPrivilege.Add means the row was written.
				if( Ixmefen_EntityPrivilege.Add(model,ConnectString.GetConnectionString())>0 )
					return true;
				else
					return false;
			}
			//已存在此角色的权限
			else
			{
				// A role-1 row that already exists returns true without any update.
				return true;
			}
			
		}

		#endregion 存储过程




		/// <summary>
		/// 获取所有实体的数目
		/// </summary>
		public static int GetEntityCount()
		{
			// COUNT([EntId]) counts rows with a non-null EntId and runs on DbHelperSQL's default
			// connection, since no connection string is taken.
			return DbHelperSQL.ExecuteScalar("Select count([EntId]) from [Ixmefen_Entity_Run] ");
		}


		#endregion 特有方法
	}
	#endregion

	#region 实体访问类
	/// <summary>
	/// 数据访问类:Ixmefen_Entity_Run
	/// </summary>
	public partial class Ixmefen_Entity_Run
	{
		#region 常量

		/// <summary>
		/// 默认排序
		/// </summary>
		public const string OrderByStr = "  order by  [MenuId]   asc,OrderBy asc,[EntId] asc ";

		/// <summary>
		/// 主键字段
		/// </summary>
		public const string KeyField = "EntId";

		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName = "Ixmefen_Entity_Run";

		#endregion 常量

		#region	构造函数


		/// <summary>
		/// An empty ConnectionString makes every instance method except GetModel fall through to
		/// DbHelperSQL's default-connection overloads.
		/// </summary>
		public Ixmefen_Entity_Run()
		{
			ConnectionString = "";
		}

		/// <summary>
		/// 构造函数，传入自定义数据库连接字符串
		/// </summary>
		public Ixmefen_Entity_Run(string connectionString)
		{
			// The string is stored as given. Null behaves like empty in the static methods that
			// test for both.
			ConnectionString = connectionString;
		}




		/// <summary>
		/// 数据库连接字符串
		/// </summary>
		public string ConnectionString = "";

		#endregion	构造函数


		#region 基础方法

		/// <summary>
		/// 最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// Null or empty picks the default-connection overload. Otherwise the max of EntId is
			// read through the supplied connection.
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField,TableName,myConnectionString);
			else
				return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField,TableName);
		}
		/// <summary>
		/// 条件统计
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
			// Builds a full-column SELECT rather than COUNT. The count is the number of rows
			// returned, so every matching row, including the four Sql* text columns, is loaded
			// into memory.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append("EntId");
strSql.Append(",MenuId");
strSql.Append(",EntName");
strSql.Append(",MEnt");
strSql.Append(",DBTableId");
strSql.Append(",DBConnectId");
strSql.Append(",DBTableName");
strSql.Append(",ParentId");
strSql.Append(",OrderBy");
strSql.Append(",CheckPower");
strSql.Append(",SSystemId");
strSql.Append(",SEntId");
strSql.Append(",FSystemId");
strSql.Append(",FEntId");
strSql.Append(",SystemId");
strSql.Append(",Remark");
strSql.Append(",IsFlow");
strSql.Append(",IsChecked");
strSql.Append(",FlowId");
strSql.Append(",MaxCount");
strSql.Append(",IsDesigning");
strSql.Append(",ShowTag");
strSql.Append(",AddIxmefenTime");
strSql.Append(",AddIxmefenUserName");
strSql.Append(",AddIxmefenUserId");
strSql.Append(",SqlDelete");
strSql.Append(",SqlInsert");
strSql.Append(",SqlUpdate");
strSql.Append(",SqlSelect");
strSql.Append(",CreatorId");
strSql.Append(",Creator");
strSql.Append(",CreateTime");
strSql.Append(",EditorId");
strSql.Append(",Editor");
strSql.Append(",EditTime");
strSql.Append(",AccountId");
			strSql.Append("  from [Ixmefen_Entity_Run]");
			// The caller's condition passes through RemoveUnSafeOfSql before it is trimmed and
			// appended.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// A condition that is blank after trimming adds no WHERE, so every row is counted.
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet Ds=null;
			if(myConnectionString!=null && myConnectionString!="")
				Ds=DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				Ds=DbHelperSQL.Query(strSql.ToString());
			
			// Example: strWhere "MenuId=5" with three matching rows returns 3.
			return Ds.Tables[0].Rows.Count;
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int entId,string myConnectionString)
		{
			// Uses a parameterised count(1). DbHelperSQL.Exists turns the count into the boolean.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Entity_Run]");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
			parameters[0].Value = entId;

			// Null or empty selects the overload without a connection string.
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(),myConnectionString,parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(bool isInt,string fieldName,string fieldValue,string myConnectionString)
		{
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			// Name and value are cleaned by different helpers before DbHelperSQL.Exists builds the
			// check on TableName. isInt is forwarded unchanged.
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName,myConnectionString);
			else
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName);
		}
		/// <summary>
		/// 是否存在该记录 [使用线程信息中设置的连接字符串]
		/// </summary>
		public static bool Exists(string strWhere)
		{
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// Ignores any instance or caller connection and always queries through the web-config
			// connection string.
			return DbHelperSQL.Exists(strWhere,TableName,ConnectString.GetConnectionString_ByWebConfig());
			
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Entity_Run ConvertToObj(DataRow dr)
		{
			
			// A null row gives a null model, with no exception.
			if(dr!=null)
			{
				Ixmefen.Model.Ixmefen_Entity_Run model=new Ixmefen.Model.Ixmefen_Entity_Run();
				
				// Each column is read as a string, trimmed, then converted by TypeConverter. The
				// row must contain all 36 named columns, or the DataRow indexer throws
				// ArgumentException, so rows from GetList with a custom field list cannot be
				// passed here.
				model.EntId= TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				model.MenuId= TypeConverter.StrToInt(dr["MenuId"].ToString().Trim());
				// String columns are trimmed, so leading or trailing spaces in stored text such as
				// SqlSelect are lost on the way into the model.
				model.EntName=dr["EntName"].ToString().Trim();
				model.MEnt= TypeConverter.StrToBool(dr["MEnt"].ToString().Trim());
				model.DBTableId= TypeConverter.StrToInt(dr["DBTableId"].ToString().Trim());
				model.DBConnectId= TypeConverter.StrToInt(dr["DBConnectId"].ToString().Trim());
				model.DBTableName=dr["DBTableName"].ToString().Trim();
				model.ParentId= TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
				model.OrderBy= TypeConverter.StrToInt(dr["OrderBy"].ToString().Trim());
				model.CheckPower= TypeConverter.StrToBool(dr["CheckPower"].ToString().Trim());
				model.SSystemId= TypeConverter.StrToInt(dr["SSystemId"].ToString().Trim());
				model.SEntId= TypeConverter.StrToInt(dr["SEntId"].ToString().Trim());
				model.FSystemId= TypeConverter.StrToInt(dr["FSystemId"].ToString().Trim());
				model.FEntId= TypeConverter.StrToInt(dr["FEntId"].ToString().Trim());
				model.SystemId= TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
				model.Remark=dr["Remark"].ToString().Trim();
				model.IsFlow= TypeConverter.StrToBool(dr["IsFlow"].ToString().Trim());
				model.IsChecked= TypeConverter.StrToBool(dr["IsChecked"].ToString().Trim());
				model.FlowId= TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
				model.MaxCount= TypeConverter.StrToInt(dr["MaxCount"].ToString().Trim());
				model.IsDesigning= TypeConverter.StrToBool(dr["IsDesigning"].ToString().Trim());
				model.ShowTag= TypeConverter.StrToBool(dr["ShowTag"].ToString().Trim());
				// DateTime.MinValue is the fallback for unparsable dates. GetSqlParameter and
				// GetSqlCommand_SetParameters write DBNull for exactly that value, so both
				// directions agree on it.
				model.AddIxmefenTime= TypeConverter.StrToDateTime(dr["AddIxmefenTime"].ToString().Trim(),DateTime.MinValue);
				model.AddIxmefenUserName=dr["AddIxmefenUserName"].ToString().Trim();
				model.AddIxmefenUserId= TypeConverter.StrToInt(dr["AddIxmefenUserId"].ToString().Trim());
				model.SqlDelete=dr["SqlDelete"].ToString().Trim();
				model.SqlInsert=dr["SqlInsert"].ToString().Trim();
				model.SqlUpdate=dr["SqlUpdate"].ToString().Trim();
				model.SqlSelect=dr["SqlSelect"].ToString().Trim();
				model.CreatorId= TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
				model.Creator=dr["Creator"].ToString().Trim();
				model.CreateTime= TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
				model.EditorId= TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
				model.Editor=dr["Editor"].ToString().Trim();
				model.EditTime= TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);
				model.AccountId= TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
				// The filled model is a new object per row, so callers may change it freely.
				return model;
			}
			else
			{
				return null;
			}
			
		}
		/// <summary>
		/// 数据行数组转换成对象实体数组
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Entity_Run> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// A new list is built on every call, so concurrent callers never share results.
			List<Ixmefen.Model.Ixmefen_Entity_Run> list=new List<Ixmefen.Model.Ixmefen_Entity_Run>();
			// This first instance is replaced on the first pass of the loop and is not added to
			// the list.
			Ixmefen.Model.Ixmefen_Entity_Run model=new Ixmefen.Model.Ixmefen_Entity_Run();
			// drs must be non-null, because its Length is read without a check. An empty array
			// yields an empty list.
			for (int n = 0; n < drs.Length; n++)
			{
				model = ConvertToObj(drs[n]);//行转换成实体类
				///重要！此处list不能用静态，要不然多任务时相互影响
				list.Add(model);
			}
			
			// The list keeps the input row order. For GetList-based callers that order is MenuId,
			// OrderBy, then EntId.
			return list;
		}
		#endregion

		#region 传值

		/// <summary>
		/// model传值
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Entity_Run model)
		{
			// Positions 0 to 35 follow the column order of the default insert and update
			// statements. VarChar size -1 marks the four Sql* parameters as varchar(max) in
			// SqlClient.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,100),
					new SqlParameter("@MEnt", SqlDbType.Bit,1),
					new SqlParameter("@DBTableId", SqlDbType.Int,4),
					new SqlParameter("@DBConnectId", SqlDbType.Int,4),
					new SqlParameter("@DBTableName", SqlDbType.VarChar,100),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@OrderBy", SqlDbType.Int,4),
					new SqlParameter("@CheckPower", SqlDbType.Bit,1),
					new SqlParameter("@SSystemId", SqlDbType.Int,4),
					new SqlParameter("@SEntId", SqlDbType.Int,4),
					new SqlParameter("@FSystemId", SqlDbType.Int,4),
					new SqlParameter("@FEntId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.VarChar,500),
					new SqlParameter("@IsFlow", SqlDbType.Bit,1),
					new SqlParameter("@IsChecked", SqlDbType.Bit,1),
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@MaxCount", SqlDbType.Int,4),
					new SqlParameter("@IsDesigning", SqlDbType.Bit,1),
					new SqlParameter("@ShowTag", SqlDbType.Bit,1),
					new SqlParameter("@AddIxmefenTime", SqlDbType.DateTime),
					new SqlParameter("@AddIxmefenUserName", SqlDbType.VarChar,40),
					new SqlParameter("@AddIxmefenUserId", SqlDbType.Int,4),
					new SqlParameter("@SqlDelete", SqlDbType.VarChar,-1),
					new SqlParameter("@SqlInsert", SqlDbType.VarChar,-1),
					new SqlParameter("@SqlUpdate", SqlDbType.VarChar,-1),
					new SqlParameter("@SqlSelect", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
			// The index of each assignment below must match its declaration above, so a column
			// added or removed shifts every later index.
			parameters[0].Value = model.EntId;
			if (model.EntId < 1) {
				  parameters[1].Direction = ParameterDirection.InputOutput;
			} 
			parameters[1].Value = model.MenuId;
			parameters[2].Value = model.EntName;
			parameters[3].Value = model.MEnt;
			parameters[4].Value = model.DBTableId;
			parameters[5].Value = model.DBConnectId;
			parameters[6].Value = model.DBTableName;
			parameters[7].Value = model.ParentId;
			parameters[8].Value = model.OrderBy;
			parameters[9].Value = model.CheckPower;
			parameters[10].Value = model.SSystemId;
			parameters[11].Value = model.SEntId;
			parameters[12].Value = model.FSystemId;
			parameters[13].Value = model.FEntId;
			parameters[14].Value = model.SystemId;
			parameters[15].Value = model.Remark;
			parameters[16].Value = model.IsFlow;
			parameters[17].Value = model.IsChecked;
			parameters[18].Value = model.FlowId;
			parameters[19].Value = model.MaxCount;
			parameters[20].Value = model.IsDesigning;
			parameters[21].Value = model.ShowTag;
			// default(DateTime) equals DateTime.MinValue, so a model whose AddIxmefenTime was
			// never set stores NULL rather than the year-1 date.
			if(model.AddIxmefenTime!=DateTime.MinValue)
				parameters[22].Value = model.AddIxmefenTime;
			else
				parameters[22].Value=DBNull.Value;
			parameters[23].Value = model.AddIxmefenUserName;
			parameters[24].Value = model.AddIxmefenUserId;
			parameters[25].Value = model.SqlDelete;
			parameters[26].Value = model.SqlInsert;
			parameters[27].Value = model.SqlUpdate;
			parameters[28].Value = model.SqlSelect;
			parameters[29].Value = model.CreatorId;
			parameters[30].Value = model.Creator;
			// The same MinValue-to-NULL rule applies to CreateTime.
			if(model.CreateTime!=DateTime.MinValue)
				parameters[31].Value = model.CreateTime;
			else
				parameters[31].Value=DBNull.Value;
			parameters[32].Value = model.EditorId;
			parameters[33].Value = model.Editor;
			// The same MinValue-to-NULL rule applies to EditTime.
			if(model.EditTime!=DateTime.MinValue)
				parameters[34].Value = model.EditTime;
			else
				parameters[34].Value=DBNull.Value;
			parameters[35].Value = model.AccountId;


			// The array is new on each call, so one array is never shared between two commands.
			return parameters;
		}


		#endregion
		
		#region 事务命令集合

		#region Insert语句

		/// <summary>
		/// 用于事务插入的SQL语句
		/// </summary>
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			#region 在插入时最好指定所有的列

			// Null or empty strSQL selects the default statement, which inserts all 36 columns
			// including EntId. The row therefore takes EntId from the model and not from any
			// identity value. Custom text is used unchanged and must use the same @names that
			// GetSqlParameter supplies.
			if(Utils.StrIsNullOrEmpty(strSQL))
				strSQL=@"
 Insert into Ixmefen_Entity_Run ( 
 [EntId],[MenuId],[EntName],[MEnt],[DBTableId],[DBConnectId],[DBTableName],[ParentId],[OrderBy],[CheckPower],[SSystemId],[SEntId],[FSystemId],[FEntId],[SystemId],[Remark],[IsFlow],[IsChecked],[FlowId],[MaxCount],[IsDesigning],[ShowTag],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[SqlDelete],[SqlInsert],[SqlUpdate],[SqlSelect],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @EntId,@MenuId,@EntName,@MEnt,@DBTableId,@DBConnectId,@DBTableName,@ParentId,@OrderBy,@CheckPower,@SSystemId,@SEntId,@FSystemId,@FEntId,@SystemId,@Remark,@IsFlow,@IsChecked,@FlowId,@MaxCount,@IsDesigning,@ShowTag,@AddIxmefenTime,@AddIxmefenUserName,@AddIxmefenUserId,@SqlDelete,@SqlInsert,@SqlUpdate,@SqlSelect,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";

			#endregion

			// A StringBuilder is returned so Add can append its trailing SELECT.
			return new StringBuilder(strSQL);
		}

		#endregion

		#region Update语句

		/// <summary>
		/// 用于事务修改的SQL语
		/// </summary>
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			#region 修改时需要修改所有的列

			// The default update writes every column except EntId, including the creator and
			// AddIxmefen fields. A partly filled model overwrites them; for example, an unset
			// CreateTime becomes NULL.
			if(Utils.StrIsNullOrEmpty(strSQL))
				strSQL="update Ixmefen_Entity_Run set [MenuId]=@MenuId,[EntName]=@EntName,[MEnt]=@MEnt,[DBTableId]=@DBTableId,"+
			"[DBConnectId]=@DBConnectId,[DBTableName]=@DBTableName,[ParentId]=@ParentId,[OrderBy]=@OrderBy,[CheckPower]=@CheckPower,"+
			"[SSystemId]=@SSystemId,[SEntId]=@SEntId,[FSystemId]=@FSystemId,[FEntId]=@FEntId,[SystemId]=@SystemId,"+
			"[Remark]=@Remark,[IsFlow]=@IsFlow,[IsChecked]=@IsChecked,[FlowId]=@FlowId,[MaxCount]=@MaxCount,"+
			"[IsDesigning]=@IsDesigning,[ShowTag]=@ShowTag,[AddIxmefenTime]=@AddIxmefenTime,[AddIxmefenUserName]=@AddIxmefenUserName,[AddIxmefenUserId]=@AddIxmefenUserId,"+
			"[SqlDelete]=@SqlDelete,[SqlInsert]=@SqlInsert,[SqlUpdate]=@SqlUpdate,[SqlSelect]=@SqlSelect,[CreatorId]=@CreatorId,"+
			"[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,"+
			"[AccountId]=@AccountId"+
			" where [EntId]=@EntId";

			#endregion
			
			// Returns a fresh builder around either the caller's text or the default.
			return new StringBuilder(strSQL);
		}

		#endregion

		#region Insert or Update 命令

		/// <summary>
		/// 得到插入的SQL语句
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strInsertSQL"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Entity_Run modelObj,string strInsertSQL)
		{
			// Wraps one insert command in a list so it can join a multi-command batch.
			System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
			// This insert CommandInfo is built without an EffentNextType, while the update and
			// delete builders pass ExcuteEffectRows.
			sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
			return sqlList;
		}
		/// <summary>
		/// 得到修改的SQL语句
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strUpdateSQL"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Entity_Run modelObj, string strUpdateSQL)
		{
			System.Collections.Generic.List<CommandInfo> sqlList=new System.Collections.Generic.List<CommandInfo>();
			// The update entry carries EffentNextType.ExcuteEffectRows, so the batch runner gets
			// its affected-row setting from this argument.
			sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),GetSqlParameter(modelObj),EffentNextType.ExcuteEffectRows));
			return sqlList;
		}

		#endregion

		#region SqlCommand

		/// <summary>
		/// 得到SqlCommand
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public static bool GetSqlCommand(ref SqlCommand cmd,Ixmefen.Model.Ixmefen_Entity_Run model)
		{
			// Order matters here: SetParameters indexes Parameters[0] to [35], which only exist
			// after AddParameters has run. Both helpers return true, so this does too.
			GetSqlCommand_AddParameters(ref cmd,ref model);
			GetSqlCommand_SetParameters(ref cmd,ref model);
			return true;
		}
		/// <summary>
		/// 添加SqlCommand参数集合
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Ixmefen.Model.Ixmefen_Entity_Run model)
		{
			// A null command is replaced, and the new instance reaches the caller through ref.
			if(cmd==null) 
				cmd=new SqlCommand();
			// Clearing first means a reused command ends with exactly 36 parameters, not 72, so
			// the positional indices in SetParameters line up.
			cmd.Parameters.Clear();

			// These declarations mirror GetSqlParameter, with the same names, types, sizes and
			// order.
			cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@MEnt", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@DBTableId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DBConnectId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@DBTableName", SqlDbType.VarChar,100));
			cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@CheckPower", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@SSystemId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SEntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FSystemId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FEntId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,500));
			cmd.Parameters.Add(new SqlParameter("@IsFlow", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@IsChecked", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@MaxCount", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@IsDesigning", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@ShowTag", SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@AddIxmefenTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@AddIxmefenUserName", SqlDbType.VarChar,40));
			cmd.Parameters.Add(new SqlParameter("@AddIxmefenUserId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SqlDelete", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@SqlInsert", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@SqlUpdate", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@SqlSelect", SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
			cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));

			// Only declarations are made here, and every Value stays unset until
			// GetSqlCommand_SetParameters runs.
			return true;
		}
		/// <summary>
		/// 设置SqlCommand参数
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="model"></param>
		/// <returns></returns>
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Entity_Run model)
		{

			// Values are written by position, so this mapping must stay in step with
			// GetSqlCommand_AddParameters.
			cmd.Parameters[0].Value = model.EntId;
			cmd.Parameters[1].Value = model.MenuId;
			cmd.Parameters[2].Value = model.EntName;
			cmd.Parameters[3].Value = model.MEnt;
			cmd.Parameters[4].Value = model.DBTableId;
			cmd.Parameters[5].Value = model.DBConnectId;
			cmd.Parameters[6].Value = model.DBTableName;
			cmd.Parameters[7].Value = model.ParentId;
			cmd.Parameters[8].Value = model.OrderBy;
			cmd.Parameters[9].Value = model.CheckPower;
			cmd.Parameters[10].Value = model.SSystemId;
			cmd.Parameters[11].Value = model.SEntId;
			cmd.Parameters[12].Value = model.FSystemId;
			cmd.Parameters[13].Value = model.FEntId;
			cmd.Parameters[14].Value = model.SystemId;
			cmd.Parameters[15].Value = model.Remark;
			cmd.Parameters[16].Value = model.IsFlow;
			cmd.Parameters[17].Value = model.IsChecked;
			cmd.Parameters[18].Value = model.FlowId;
			cmd.Parameters[19].Value = model.MaxCount;
			cmd.Parameters[20].Value = model.IsDesigning;
			cmd.Parameters[21].Value = model.ShowTag;
			// As in GetSqlParameter, DateTime.MinValue becomes DBNull for AddIxmefenTime,
			// CreateTime and EditTime.
			if(model.AddIxmefenTime!=DateTime.MinValue)
				cmd.Parameters[22].Value = model.AddIxmefenTime;
			else
				cmd.Parameters[22].Value=DBNull.Value;
			cmd.Parameters[23].Value = model.AddIxmefenUserName;
			cmd.Parameters[24].Value = model.AddIxmefenUserId;
			cmd.Parameters[25].Value = model.SqlDelete;
			cmd.Parameters[26].Value = model.SqlInsert;
			cmd.Parameters[27].Value = model.SqlUpdate;
			cmd.Parameters[28].Value = model.SqlSelect;
			cmd.Parameters[29].Value = model.CreatorId;
			cmd.Parameters[30].Value = model.Creator;
			if(model.CreateTime!=DateTime.MinValue)
				cmd.Parameters[31].Value = model.CreateTime;
			else
				cmd.Parameters[31].Value=DBNull.Value;
			cmd.Parameters[32].Value = model.EditorId;
			cmd.Parameters[33].Value = model.Editor;
			if(model.EditTime!=DateTime.MinValue)
				cmd.Parameters[34].Value = model.EditTime;
			else
				cmd.Parameters[34].Value=DBNull.Value;
			cmd.Parameters[35].Value = model.AccountId;

			// Always returns true, since any failure here surfaces as an exception instead.
			return true;
		}

		#endregion
		
		#region Delete语句

		/// <summary>
		/// 得到删除的SQL语句
		/// </summary>
		/// <param name="entId"></param>
		/// <returns></returns>
		public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId)
		{
			// A one-element list so a delete can be merged with other CommandInfo lists into one
			// batch.
			System.Collections.Generic.List<CommandInfo> sqlList=new System.Collections.Generic.List<CommandInfo>();
			sqlList.Add(GetCommandInfo_Delete(entId));
			return sqlList;
		}

		#endregion

		#region CommandInfo
		/// <summary>
		/// CommandInfo 得到插入的SQL语句
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strInsertSQL"></param>
		/// <returns></returns>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Entity_Run modelObj,string strInsertSQL)
		{
			// Same text and parameters as GetSqlCmdList_Insert, without the list wrapper.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
		}
		/// <summary>
		/// CommandInfo 得到修改的SQL语句
		/// </summary>
		/// <param name="modelObj"></param>
		/// <param name="strUpdateSQL"></param>
		/// <returns></returns>
		public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Entity_Run modelObj, string strUpdateSQL)
		{
			// The same as the update list builder, but returns the single CommandInfo.
			return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),GetSqlParameter(modelObj),EffentNextType.ExcuteEffectRows);
		}
		/// <summary>
		/// CommandInfo 得到删除的SQL语句
		/// </summary>
		/// <param name="entId"></param>
		/// <returns></returns>
		public static CommandInfo GetCommandInfo_Delete(int entId)
		{
			// Parameterised delete of one EntId. Nothing runs until a caller executes the
			// CommandInfo.
			string strSQL="delete  From [Ixmefen_Entity_Run]  where [EntId]=@EntId ";  
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
			parameters[0].Value = entId;

			return new CommandInfo(strSQL,parameters,EffentNextType.ExcuteEffectRows);
		}
		#endregion
		#endregion
		
		#region  执行简单SQL语句【增，删，改操作】

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_Entity_Run model,string strAddSQL,string myConnectionString)
		{
			// With no custom SQL, " select @EntId " is appended, so the scalar result is the EntId
			// the model supplied. For example, model.EntId 42 returns 42. Custom SQL gets nothing
			// appended and must produce its own scalar.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");

			SqlParameter[] parameters = GetSqlParameter(model);

			object obj=null;
			// Null or empty myConnectionString picks the default-connection GetSingle overload.
			if(myConnectionString!=null && myConnectionString!="")
				obj=DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString,parameters);
			else
				obj=DbHelperSQL.GetSingle(strSql.ToString(),parameters);

			// A null scalar maps to -1, which callers such as the privilege methods treat as
			// failure by testing for greater than 0.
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
		public static int Add(Ixmefen.Model.Ixmefen_Entity_Run model,string myConnectionString)
		{
			// Passes null SQL, which selects the default insert plus the appended SELECT of
			// @EntId.
			return Add(model,null,myConnectionString);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_Entity_Run model,string strUpdateSQL,string myConnectionString)
		{
			// Uses the default update when strUpdateSQL is null or empty, matching rows by @EntId.
			StringBuilder strSql=GetSqlString_Update(strUpdateSQL);

			SqlParameter[] parameters = GetSqlParameter(model);

			// The boolean is whatever DbHelperSQL.ExecuteNonQuery reports for the statement.
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);

		}

		/// <summary>
		/// Forwards null SQL, so the default full-column update is used.
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_Entity_Run model,string myConnectionString)
		{
			return Update(model,null,myConnectionString);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int entId,string myConnectionString)
		{
			
			// Parameterised delete of the single row with this EntId.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From Ixmefen_Entity_Run ");
			strSql.Append(" where EntId=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteS(string strEntIds,string myConnectionString)
		{
			// Null or empty input returns false before any SQL runs.
			if(Utils.StrIsNullOrEmpty(strEntIds))return false;

			//参数为字符串，如1,2,3,4							
			string[] strArray=strEntIds.Split(Convert.ToChar(","));

			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From Ixmefen_Entity_Run ");
			strSql.Append(" where EntId=@EntId");

			// One parameter array is reused, and its value is overwritten on each pass.
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)	
			};

            // Each piece is trimmed, and blank pieces are skipped. For example, "1,,3 " deletes 1
            // and 3.
            foreach (string strEntId in strArray)
            {
                if (strEntId.Trim() == "")
                    continue;

                // int.Parse throws FormatException on a non-numeric piece, such as the "a" in
                // "1,a". Deletes issued for earlier pieces have already run as separate
                // statements.
                parameters[0].Value = int.Parse(strEntId.Trim());
                
                if(myConnectionString!=null && myConnectionString!="")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
            }

            // Returns true once the loop ends; the results of the individual deletes are not
            // collected.
            return true;

		}
		/// <summary>
		/// 删除所有数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			
			// No WHERE clause, so every row in the table is removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From Ixmefen_Entity_Run ");

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion  执行简单SQL语句

		#region 获取实体类

		/// <summary>
		/// 获得数据实体
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Entity_Run GetModel(int entId,string myConnectionString)
		{
			
			// Reads at most one row by EntId through a parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" top 1 ");
			strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");			strSql.Append("  from Ixmefen_Entity_Run ");
			strSql.Append(" where EntId=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;


			Ixmefen.Model.Ixmefen_Entity_Run model=new Ixmefen.Model.Ixmefen_Entity_Run();

			// myConnectionString goes straight to DbHelperSQL.Query, with no branch on null or
			// empty as the other methods have.
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
				DataRow dr = ds.Tables[0].Rows[0];
				// The row is mapped through ConvertToObj, which replaces the instance created
				// above.
				model=ConvertToObj(dr);//行转换成实体类
				return model;
			}
			else
			{
				// A missing row gives null, not an empty model.
				return null;
			}
		}

		#endregion


		#region 基础方法
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString)
		{

			// The condition is cleaned before use. The fixed column list on the next line matches
			// the names ConvertToObj reads.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");			strSql.Append(" FROM Ixmefen_Entity_Run ");
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			// OrderByStr is a non-blank constant, so this branch always runs and the order is
			// MenuId, OrderBy, then EntId.
			if(OrderByStr.Trim() != "")
			{
				strSql.Append(OrderByStr);
			}

			// Null or empty myConnectionString selects the default overload.
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString,params SqlParameter[] cmdParms)
		{

			// strWhere may name @parameters bound from cmdParms, as in "[MenuId]=@MenuId" from
			// GetDataRowS_byMenuId.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");			strSql.Append(" FROM Ixmefen_Entity_Run ");
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			if(OrderByStr.Trim() != "")
			{
				strSql.Append(OrderByStr);
			}

			// cmdParms goes to both overloads, so parameter names in strWhere are bound either
			// way.
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
			else
				return DbHelperSQL.Query(strSql.ToString(),cmdParms);

		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy,string myConnectionString)
		{
			// Field list, condition and order are each cleaned before they are concatenated into
			// the statement.
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			StringBuilder strSql=new StringBuilder();
			// strFields is used as the select list. Results hold only those columns, so
			// ConvertToObj cannot map them unless all 36 are present.
			strSql.Append("select "+strFields);
			strSql.Append(" FROM Ixmefen_Entity_Run ");
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}

			strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);

			// Unlike the other GetList overloads, there is no default ordering here; a blank
			// strOrderBy leaves rows unordered.
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by "+strOrderBy);
			}

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表(比GetList更小的开销)
		/// </summary>
		public static DataSet GetList(int n,string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// TOP without ORDER BY lets the server pick which n rows come back, so two calls may
			// differ.
			strSql.Append("select top "+n.ToString()+"  EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");			strSql.Append(" FROM Ixmefen_Entity_Run ");
			// The condition is cleaned after the TOP clause has been built. n is an int, so the
			// TOP value is always numeric.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Entity_Run> GetModelList(string strWhere,string myConnectionString)
		{
			//调用
			DataSet ds = GetList(strWhere,myConnectionString);
			//等于NULL 不为空 大于行数0
			if(ds==null || ds.Tables.Count<1 || ds.Tables[0].Rows.Count < 1 )return null;
			
			// Returns null when GetList yields no DataSet, no table or zero rows; otherwise every
			// row is mapped to a model.
			DataRow[] rows=ds.Tables[0].Select();
			return ConvertObjToEntityList(ref rows);
		}


		/// <summary>
		/// 分页获取数据列表（升序）
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string myConnectionString)
		{
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// A negative start is treated as 0, so it returns the first page.
			if(start<0) start = 0;	//修正起始行数 如果起始行数小于0 则起始20行变为0行
			StringBuilder strSql=new StringBuilder();
			// The first page is a plain TOP limit with the condition and the default order.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
				strSql.Append(" FROM Ixmefen_Entity_Run ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(OrderByStr);
			}
			else
			{
				// Later pages take limit rows whose EntId is not among the first start EntIds.
				// Example: start 20, limit 10 and "SystemId=2" skip the first 20 matching EntIds
				// in MenuId, OrderBy, EntId order, then return the next 10 matches, which are rows
				// 21 to 30.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
				strSql.Append(" FROM Ixmefen_Entity_Run ");
				strSql.Append(" where EntId not in ");
				strSql.Append("(select EntId from ");
				strSql.Append("(select top ");
				strSql.Append(start.ToString());  
				strSql.Append(" EntId from "); 
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The inner TOP must count only filtered rows, so the condition is applied in
					// a derived table before its first start EntIds are taken.
					strSql.Append(" (select * from Ixmefen_Entity_Run where "+strWhere+") as filtered_table ");
				}
				else strSql.Append(" Ixmefen_Entity_Run ");
				// ORDER BY inside the derived table is allowed because it has TOP. It uses the
				// same order as the outer query, so the skipped set lines up with the pages.
				strSql.Append(" "+OrderByStr+") as T ");
				strSql.Append(" )");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The condition is repeated outside in parentheses, so an OR inside it cannot
					// escape the AND with NOT IN.
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(OrderByStr);
			}

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表（自定义）
		/// </summary>
		public static DataSet Query(int start,int limit,string strWhere,string strSort,string myConnectionString)
		{
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// strSort is appended verbatim after a space and must include the ORDER BY keyword,
			// e.g. "order by EntId desc". If it is blank, the rows are unordered.
			strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

			if(start<0) start = 0;	//修正起始行数 如果起始行数小于0 则起始20行变为0行
			StringBuilder strSql=new StringBuilder();
			// Page one is a TOP limit with the condition and the caller's sort.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
				strSql.Append(" FROM Ixmefen_Entity_Run ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" "+strSort);
			}
			else
			{
				// Later pages skip the first start EntIds taken under the same strSort. Pages only
				// line up if that sort gives a fixed order.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
				strSql.Append(" FROM Ixmefen_Entity_Run ");
				strSql.Append(" where EntId not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" EntId from "); 
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// Here the condition goes directly into the subquery's WHERE, without a
					// derived table.
					strSql.Append(" Ixmefen_Entity_Run where "+strWhere);
				}
				else strSql.Append(" Ixmefen_Entity_Run ");
				// The caller's sort closes the NOT IN subquery so its TOP start picks the same
				// leading rows as earlier pages.
				strSql.Append(" "+strSort+") ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The outer condition is parenthesised for the same reason as in Query.
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" "+strSort);
			}

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表（降序）
		/// </summary>
		public static DataSet Query_desc(int start,int limit,string strWhere,string myConnectionString)
		{
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// Negative start is clamped to 0 here too.
			if(start<0) start =0;	//修正起始行数 如果起始行数小于0 则起始20行变为0行
			StringBuilder strSql=new StringBuilder();
			// Page one returns the newest EntIds first.
			if(start==0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
				strSql.Append(" FROM Ixmefen_Entity_Run ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				strSql.Append(" order by  EntId desc");
			}
			else
			{
				// Example: EntIds 1 to 100, start 10, limit 5. The subquery takes 100 to 91, and
				// the outer query returns 90, 89, 88, 87 and 86.
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
				strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
				strSql.Append(" FROM Ixmefen_Entity_Run ");
				strSql.Append(" where EntId not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" EntId from "); 
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" Ixmefen_Entity_Run where "+strWhere);
				}
				else strSql.Append(" Ixmefen_Entity_Run ");
				// The inner order matches the outer EntId desc, so the skipped ids are exactly the
				// earlier pages.
				strSql.Append(" order by  EntId desc) ");
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				strSql.Append(" order by EntId desc");
			}

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取多数据表联合列表
		/// </summary>
		/// <param name="tableTitle">表名称+AS标识符</param>
		/// <param name="pageSize">取几行数据</param>
		/// <param name="pageIndex">跳过几行数据</param>
		/// <param name="pageCount">返回 总页数</param>
		/// <param name="recCount">返回 记录数</param>
		/// <param name="sqlCondition">查询条件</param>
		/// <param name="sqlOrderby">排序规则</param>
		/// <param name="myConnectionString">指定数据连接</param>
		/// <returns>DataSet联合数据集</returns>
		public static DataSet Query_page(string tableTitle,ref int pageSize,ref int pageIndex,ref int pageCount, ref int recCount,string sqlCondition,string sqlOrderby,string myConnectionString)
		{
			//对可能由界面输入构造的数据清除非法字符，避免ADO代码错误及SQL注入
			tableTitle = GalroliaHelper.RemoveUnSafeOfSql(tableTitle);
			// The condition and order are cleaned, as is tableTitle above, before
			// DbHelperSQL.Query_page receives them.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

			// The page figures go by ref so DbHelperSQL.Query_page can write back pageCount and
			// recCount. KeyField and TableName supply the key and table.
			return DbHelperSQL.Query_page	(
				tableTitle, 
				ref pageSize, 
				ref pageIndex, 
				ref pageCount, 
				ref recCount,
				KeyField,
				" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId ",
				TableName,
				sqlCondition,
				sqlOrderby,
				myConnectionString);

		}
		/// <summary>
		/// 得到一个对象实体 直接
		/// </summary>
		public static DataRow GetDataRow(int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
			strSql.Append(" FROM Ixmefen_Entity_Run ");
			strSql.Append(" where EntId=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

			// Query_FirstRow returns the first row of the parameterised lookup through the chosen
			// connection.
			if(myConnectionString!=null && myConnectionString!="")
				return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			else
				return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 得到一个单项数据 DataSet
		/// </summary>
		public static DataSet GetDataSet(int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
			strSql.Append(" FROM Ixmefen_Entity_Run ");
			strSql.Append(" where EntId=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

			// Returns the whole DataSet, with at most one row, since EntId is matched exactly.
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 得到一个对象SqlDataReader
		/// </summary>
		public static SqlDataReader GetReader(int entId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
			strSql.Append(" FROM Ixmefen_Entity_Run ");
			strSql.Append(" where EntId=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
			parameters[0].Value = entId;

			// The caller receives an open SqlDataReader and must close or dispose it to release
			// its connection.
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 得到数据列表SqlDataReader
		/// </summary>
		public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
		{

			// The condition is cleaned. This reader query has no ORDER BY, so row order is up to
			// the server.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");			strSql.Append(" FROM Ixmefen_Entity_Run ");
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			// The reader stays open for the caller to close, as in GetReader.
			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString());
		}

		#endregion  基础方法

		#region 常用扩展方法

		#region MenuId 菜单关键字

		/// <summary>
		/// 得到一个单项数据 SqlDataReader  菜单关键字
		/// </summary>
		public static SqlDataReader GetReader_byMenuId(int menuId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  EntId,MenuId,EntName,MEnt,DBTableId,DBConnectId,DBTableName,ParentId,OrderBy,CheckPower,SSystemId,SEntId,FSystemId,FEntId,SystemId,Remark,IsFlow,IsChecked,FlowId,MaxCount,IsDesigning,ShowTag,AddIxmefenTime,AddIxmefenUserName,AddIxmefenUserId,SqlDelete,SqlInsert,SqlUpdate,SqlSelect,CreatorId,Creator,CreateTime,EditorId,Editor,EditTime,AccountId  ");
			strSql.Append(" FROM Ixmefen_Entity_Run ");
			strSql.Append(" where MenuId=@MenuId");
			// MenuId is bound as a parameter. Size is omitted, which SqlClient ignores for the
			// fixed-length Int type.
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);

		}
		/// <summary>
		/// 得到一个单项数据 DataSet 菜单关键字
		/// </summary>
		public static DataRow[] GetDataRowS_byMenuId(int menuId,string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			// The WHERE text refers to @MenuId, which GetList binds from parameters. Rows come
			// back in the default MenuId, OrderBy, EntId order.
			DataSet ds = GetList("[MenuId]=@MenuId",myConnectionString, parameters);
			DataRow[] rows=null;
			if(ds!=null && ds.Tables.Count>0)
			{
				rows = ds.Tables[0].Select();
			}
			// Null when GetList returned no DataSet or no table, and an empty array when the table
			// has no rows.
			return rows;

		}
		/// <summary>
		/// 得到一个单项数据 DataSet 菜单关键字
		/// </summary>
		public static DataSet GetDataSet_byMenuId(int menuId,string myConnectionString)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			// Same query as GetDataRowS_byMenuId, returned as the DataSet itself.
			return GetList("[MenuId]=@MenuId",myConnectionString, parameters);
		}

		/// <summary>
		/// 得到数据列表 菜单关键字
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Entity_Run> GetModelList_byMenuId(int menuId,string myConnectionString)
		{
			// Rows from GetDataRowS_byMenuId go straight into ConvertObjToEntityList. Zero rows
			// give an empty list here, while GetModelList returns null.
			DataRow[] rows = GetDataRowS_byMenuId(menuId,myConnectionString);
			return ConvertObjToEntityList(ref rows);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool DeleteAll_byMenuId(int menuId,string myConnectionString)
		{
			// Removes every row whose MenuId matches. For example, three entities under menu 4 are
			// all deleted in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From Ixmefen_Entity_Run ");
			strSql.Append(" where MenuId=@MenuId ");
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			if(myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),parameters);
		}

		#endregion 菜单关键字

		#region CommandInfo

		/// <summary>
		/// 删除一条数据 CommandInfo 菜单关键字
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete_byMenuId(int menuId)
		{
			// A deferred delete of every row under the menu, for use inside a CommandInfo batch.
			string strSQL="delete  From [Ixmefen_Entity_Run]  where [MenuId]=@MenuId ";  
			SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int)			};
			parameters[0].Value = menuId;

			return new CommandInfo(strSQL,parameters,EffentNextType.ExcuteEffectRows);
		}

		#endregion CommandInfo

		#endregion 扩展方法

		#region 实例方法（使用实例的连接字符串）

		/// <summary>
		/// Each instance method forwards to its static overload with the ConnectionString field,
		/// which chooses the connection as described there.
		/// </summary>
		public int GetMaxId()
		{
			return GetMaxId(ConnectionString);
		}

		public int GetCount(string strWhere)
		{
			return GetCount(strWhere, ConnectionString);
		}

		/// <summary>
		/// Uses the default insert and returns the model's EntId, or -1 on a null scalar.
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_Entity_Run model)
		{
			return Add(model, ConnectionString);
		}

		public bool Update(Ixmefen.Model.Ixmefen_Entity_Run model)
		{
			// Uses the default full-column update.
			return Update(model, ConnectionString);
		}

		public bool Delete(int entId)
		{
			return Delete(entId, ConnectionString);
		}

		public bool DeleteS(string strEntIds)
		{
			// Comma-separated ids are deleted one statement at a time, through the instance
			// connection.
			return DeleteS(strEntIds, ConnectionString);
		}

		public bool DeleteAll()
		{
			// Empties the table through the instance connection.
			return DeleteAll(ConnectionString);
		}

		/// <summary>
		/// The static GetModel uses this string directly, so an empty ConnectionString reaches
		/// DbHelperSQL.Query as it is.
		/// </summary>
		public Ixmefen.Model.Ixmefen_Entity_Run GetModel(int entId)
		{
			return GetModel(entId, ConnectionString);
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
			// The first page is at start 0, and later pages follow the NOT IN paging of the static
			// Query.
			return Query(start, limit, strWhere, ConnectionString);
		}

		public DataSet Query_desc(int start, int limit, string strWhere)
		{
			// Same paging as Query, ordered by EntId descending.
			return Query_desc(start, limit, strWhere, ConnectionString);
		}

		public DataRow GetDataRow(int entId)
		{
			return GetDataRow(entId, ConnectionString);
		}

		public DataSet GetDataSet(int entId)
		{
			return GetDataSet(entId, ConnectionString);
		}

		public SqlDataReader GetReader(int entId)
		{
			// The returned reader must be closed by the caller.
			return GetReader(entId, ConnectionString);
		}

		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			// The returned reader must be closed by the caller.
			return GetReaderByWhere(strWhere, ConnectionString);
		}

		public SqlDataReader GetReader_byMenuId(int menuId)
		{
			// The returned reader must be closed by the caller.
			return GetReader_byMenuId(menuId, ConnectionString);
		}

		public DataRow[] GetDataRowS_byMenuId(int menuId)
		{
			return GetDataRowS_byMenuId(menuId, ConnectionString);
		}

		public DataSet GetDataSet_byMenuId(int menuId)
		{
			return GetDataSet_byMenuId(menuId, ConnectionString);
		}

		public List<Ixmefen.Model.Ixmefen_Entity_Run> GetModelList_byMenuId(int menuId)
		{
			// Returns an empty list, not null, when the menu has no entities.
			return GetModelList_byMenuId(menuId, ConnectionString);
		}

		public bool DeleteAll_byMenuId(int menuId)
		{
			// Deletes every entity under the menu through the instance connection.
			return DeleteAll_byMenuId(menuId, ConnectionString);
		}

		#endregion 实例方法

	}
	#endregion
}
