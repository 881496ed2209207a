/*
 * Maps WF_FlowType rows between DataRow, model and SqlParameter, and runs the table's reads,
 * writes and paged queries. ConvertToObj and GetSqlParameter are the shared translation points.
 * Insert and update pair GetSqlString_Insert or GetSqlString_Update with GetSqlParameter, and
 * either run the statement at once or return CommandInfo lists for a caller to batch. Most static
 * methods take a connection string and use DbHelperSQL's default overloads when it is null or
 * empty. The instance methods at the end forward to them with the object's ConnectionString.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Common;
using Ixmefen.DBUtility;//Please add references
using System.Collections.Generic;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类工作流程类。
	/// </summary>
	public partial class WF_FlowType
	{
		#region 常用字段定义
		/// <summary>
		/// 排序语句
		/// </summary>
		public const string OrderByStr =  "  order by  [SortId] asc,[FlowNo] asc ";
		/// <summary>
		/// 表格关键字字段名
		/// </summary>
		public const string KeyField =  "FlowId";
		/// <summary>
		/// 表格名称
		/// </summary>
		public const string TableName =  "WF_FlowType";
		#endregion
		#region WF_FlowTypeInfo
		/// <summary>
		/// The ConnectionString Field
		/// </summary>
		public string ConnectionString = "";
		/// <summary>
		/// Leaves ConnectionString empty, so the instance wrappers below fall back to DbHelperSQL's
		/// default connection wherever the static method they call does.
		/// </summary>
		public WF_FlowType()
		{
			this.ConnectionString = "";
		}
		/// <summary>
		/// Binds the instance to one database; each wrapper in the BasicMethod region passes this
		/// string on to its static counterpart.
		/// </summary>
		public WF_FlowType(string connectionString)
		{
			this.ConnectionString = connectionString;
		}
		/// <summary>
		/// Delegates to DbHelperSQL.GetMaxId with KeyField and TableName.
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.GetMaxId(WF_FlowType.KeyField, WF_FlowType.TableName,myConnectionString);
			else
				return DbHelperSQL.GetMaxId(WF_FlowType.KeyField, WF_FlowType.TableName);
		}
		/// <summary>
		/// Counts by loading every matching row with all 37 columns and taking the row count on the
		/// client, so the cost grows with the number of matches. An empty strWhere counts the whole
		/// table.
		/// </summary>
		public static int GetCount(string strWhere,string myConnectionString)
		{
		    StringBuilder strSql=new StringBuilder();
		    strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  from [WF_FlowType]");
			// strWhere here is SQL appended after "where", not a DataTable filter. It passes
			// through RemoveUnSafeOfSql before use.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
			DataSet ds =null;
			if (myConnectionString!=null && myConnectionString!="")
				ds=DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				ds=DbHelperSQL.Query(strSql.ToString());
            return ds.Tables[0].Rows.Count;
		}
        /// <summary>
        /// 判断指定的表格行记录是否存在。
        /// </summary>
        public static bool Exists(int flowId,string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)
					};
            // Counts rows with this key; DbHelperSQL.Exists turns the count into the bool.
            strSql.Append("select count(1) from [WF_FlowType]");
            strSql.Append(" where [FlowId]=@FlowId ");
			parameters[0].Value = flowId;
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Exists(strSql.ToString(), myConnectionString,parameters);
			else
				return DbHelperSQL.Exists(strSql.ToString(),parameters);
        }
		public static bool Exists(bool isInt,string fieldName,string fieldValue,string myConnectionString)
		{
		    
			// The field name and value go through separate helpers, RemoveUnSafeOfSqlName and
			// RemoveUnSafeOfSqlValue. isInt is passed unchanged to DbHelperSQL.Exists together
			// with TableName.
			fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
			fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName, myConnectionString);
			else
				return DbHelperSQL.Exists(isInt,fieldName,fieldValue,TableName);
		}
		public static bool Exists(string strWhere)
		{
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// Always uses the connection string from
			// ConnectString.GetConnectionString_ByWebConfig; this overload takes no connection
			// parameter.
			return DbHelperSQL.Exists( strWhere,TableName, ConnectString.GetConnectionString_ByWebConfig());
		}
		/// <summary>
		/// Maps a row to a model by column name, so the row must carry all 37 columns read below or
		/// the indexer throws. Each value is first turned into a trimmed string, so a database null
		/// becomes "" before conversion. String properties then hold "", and the two dates are read
		/// with DateTime.MinValue as StrToDateTime's second argument. A null row gives null, not an
		/// empty model.
		/// </summary>
		public static Ixmefen.Model.WF_FlowType ConvertToObj(DataRow dr )
		{
			Ixmefen.Model.WF_FlowType model=new Ixmefen.Model.WF_FlowType();
			if (dr != null)
			{
				// FlowId is read through the KeyField constant; every other column is read by its
				// literal name.
				model.FlowId=TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
				model.FlowName=dr["FlowName"].ToString().Trim();
				model.FlowNo=TypeConverter.StrToInt(dr["FlowNo"].ToString().Trim());
				model.SortId=TypeConverter.StrToInt(dr["SortId"].ToString().Trim());
				model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
				model.EntName=dr["EntName"].ToString().Trim();
				model.AutoName=dr["AutoName"].ToString().Trim();
				model.ManageUsers=dr["ManageUsers"].ToString().Trim();
				model.ManageNames=dr["ManageNames"].ToString().Trim();
				model.QueryUsers=dr["QueryUsers"].ToString().Trim();
				model.QueryNames=dr["QueryNames"].ToString().Trim();
				model.CanQueryRoles=dr["CanQueryRoles"].ToString().Trim();
				model.CanQueryRolesId=dr["CanQueryRolesId"].ToString().Trim();
				model.CanManageRoles=dr["CanManageRoles"].ToString().Trim();
				model.CanManageRolesId=dr["CanManageRolesId"].ToString().Trim();
				model.CanStartUsers=dr["CanStartUsers"].ToString().Trim();
				model.CanStartNames=dr["CanStartNames"].ToString().Trim();
				model.CanStartRoles=dr["CanStartRoles"].ToString().Trim();
				model.CanStartRolesId=dr["CanStartRolesId"].ToString().Trim();
				model.AttachMaxSize=TypeConverter.StrToInt(dr["AttachMaxSize"].ToString().Trim());
				model.FlowAttach=TypeConverter.StrToInt(dr["FlowAttach"].ToString().Trim());
				model.IsPigeonhole=TypeConverter.StrToBool(dr["IsPigeonhole"].ToString().Trim());
				model.PigeonholedSQL=dr["PigeonholedSQL"].ToString().Trim();
				model.IsFreeFlow=TypeConverter.StrToBool(dr["IsFreeFlow"].ToString().Trim());
				model.QueryItem=dr["QueryItem"].ToString().Trim();
				model.LaunchIsOpen=TypeConverter.StrToBool(dr["LaunchIsOpen"].ToString().Trim());
				model.FormUrl=dr["FormUrl"].ToString().Trim();
				model.BrowseUrl=dr["BrowseUrl"].ToString().Trim();
				model.ListUrl=dr["ListUrl"].ToString().Trim();
				model.Detail=dr["Detail"].ToString().Trim();
				model.CreatorId=TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
				model.Creator=dr["Creator"].ToString().Trim();
				model.CreateTime=TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
				model.EditTime=TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
				model.Editor=dr["Editor"].ToString().Trim();
				model.EditorId=TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
				model.AccountId=TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
				return model;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// Converts rows in array order. drs must not be null; an empty array gives an empty list.
		/// Because of the ref modifier, callers must pass a variable, not an expression.
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> ConvertObjToEntityList( ref DataRow[] drs )
		{
			Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> modelList=new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType>();
			Ixmefen.Model.WF_FlowType model=new Ixmefen.Model.WF_FlowType();
			for (int n = 0; n < drs.Length; n++)
			{
				//此表不是主从结构表格
				model=ConvertToObj(drs[n]);
				modelList.Add(model);
			}
			return modelList;
		}
		/// <summary>
		/// Builds 37 parameters in the order ConvertToObj reads the columns. The default insert and
		/// update statements bind by these names, while the assignments below write by index.
		/// Adding a column therefore means adding it in the array, in both statements and in
		/// ConvertToObj, and shifting every later index.
		/// </summary>
		public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowType model)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId",SqlDbType.Int,4),
					new SqlParameter("@FlowName",SqlDbType.VarChar,200),
					new SqlParameter("@FlowNo",SqlDbType.Int,4),
					new SqlParameter("@SortId",SqlDbType.Int,4),
					new SqlParameter("@EntId",SqlDbType.Int,4),
					new SqlParameter("@EntName",SqlDbType.VarChar,200),
					new SqlParameter("@AutoName",SqlDbType.VarChar,200),
					new SqlParameter("@ManageUsers",SqlDbType.VarChar,-1),
					new SqlParameter("@ManageNames",SqlDbType.VarChar,-1),
					new SqlParameter("@QueryUsers",SqlDbType.VarChar,-1),
					new SqlParameter("@QueryNames",SqlDbType.VarChar,-1),
					new SqlParameter("@CanQueryRoles",SqlDbType.VarChar,-1),
					new SqlParameter("@CanQueryRolesId",SqlDbType.VarChar,-1),
					new SqlParameter("@CanManageRoles",SqlDbType.VarChar,-1),
					new SqlParameter("@CanManageRolesId",SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartUsers",SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartNames",SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRoles",SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRolesId",SqlDbType.VarChar,-1),
					new SqlParameter("@AttachMaxSize",SqlDbType.Int,4),
					new SqlParameter("@FlowAttach",SqlDbType.Int,4),
					new SqlParameter("@IsPigeonhole",SqlDbType.Bit,1),
					new SqlParameter("@PigeonholedSQL",SqlDbType.VarChar,-1),
					new SqlParameter("@IsFreeFlow",SqlDbType.Bit,1),
					new SqlParameter("@QueryItem",SqlDbType.VarChar,-1),
					new SqlParameter("@LaunchIsOpen",SqlDbType.Bit,1),
					new SqlParameter("@FormUrl",SqlDbType.VarChar,300),
					new SqlParameter("@BrowseUrl",SqlDbType.VarChar,300),
					new SqlParameter("@ListUrl",SqlDbType.VarChar,300),
					new SqlParameter("@Detail",SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId",SqlDbType.Int,4),
					new SqlParameter("@Creator",SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime",SqlDbType.DateTime),
					new SqlParameter("@EditTime",SqlDbType.DateTime),
					new SqlParameter("@Editor",SqlDbType.VarChar,40),
					new SqlParameter("@EditorId",SqlDbType.Int,4),
					new SqlParameter("@AccountId",SqlDbType.Int,4)};
			parameters[0].Value = model.FlowId;
			 // A FlowId below 1 marks a new row. Its parameter becomes InputOutput so that a
			 // statement which sets @FlowId can return the new id through it; an existing id stays
			 // input only.
			 if (model.FlowId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.FlowName;
			parameters[2].Value = model.FlowNo;
			parameters[3].Value = model.SortId;
			parameters[4].Value = model.EntId;
			parameters[5].Value = model.EntName;
			parameters[6].Value = model.AutoName;
			parameters[7].Value = model.ManageUsers;
			parameters[8].Value = model.ManageNames;
			parameters[9].Value = model.QueryUsers;
			parameters[10].Value = model.QueryNames;
			parameters[11].Value = model.CanQueryRoles;
			parameters[12].Value = model.CanQueryRolesId;
			parameters[13].Value = model.CanManageRoles;
			parameters[14].Value = model.CanManageRolesId;
			parameters[15].Value = model.CanStartUsers;
			parameters[16].Value = model.CanStartNames;
			parameters[17].Value = model.CanStartRoles;
			parameters[18].Value = model.CanStartRolesId;
			parameters[19].Value = model.AttachMaxSize;
			parameters[20].Value = model.FlowAttach;
			parameters[21].Value = model.IsPigeonhole;
			parameters[22].Value = model.PigeonholedSQL;
			parameters[23].Value = model.IsFreeFlow;
			parameters[24].Value = model.QueryItem;
			parameters[25].Value = model.LaunchIsOpen;
			parameters[26].Value = model.FormUrl;
			parameters[27].Value = model.BrowseUrl;
			parameters[28].Value = model.ListUrl;
			parameters[29].Value = model.Detail;
			parameters[30].Value = model.CreatorId;
			parameters[31].Value = model.Creator;
			// An unset date (DateTime.MinValue) is sent as NULL here. Add_WorkFlow and
			// Update_WorkFlow instead send SqlDateTime.MinValue.
			if (model.CreateTime != DateTime.MinValue) parameters[32].Value = model.CreateTime; else parameters[32].Value = DBNull.Value;
			if (model.EditTime != DateTime.MinValue) parameters[33].Value = model.EditTime; else parameters[33].Value = DBNull.Value;
			parameters[34].Value = model.Editor;
			parameters[35].Value = model.EditorId;
			parameters[36].Value = model.AccountId;
			return parameters;
		}
		public static StringBuilder GetSqlString_Insert(string strSQL)
		{
			if (strSQL == null || strSQL.Trim()=="") strSQL= "\n Insert into WF_FlowType ( \n [FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId] \n) values (\n @FlowName,@FlowNo,@SortId,@EntId,@EntName,@AutoName,@ManageUsers,@ManageNames,@QueryUsers,@QueryNames,@CanQueryRoles,@CanQueryRolesId,@CanManageRoles,@CanManageRolesId,@CanStartUsers,@CanStartNames,@CanStartRoles,@CanStartRolesId,@AttachMaxSize,@FlowAttach,@IsPigeonhole,@PigeonholedSQL,@IsFreeFlow,@QueryItem,@LaunchIsOpen,@FormUrl,@BrowseUrl,@ListUrl,@Detail,@CreatorId,@Creator,@CreateTime,@EditTime,@Editor,@EditorId,@AccountId \n) \n ;select @@IdENTITY " ;
			return new System.Text.StringBuilder(strSQL);
		}
		public static StringBuilder GetSqlString_Update(string strSQL)
		{
			if (strSQL == null || strSQL.Trim()=="") strSQL= "update WF_FlowType set [FlowName]=@FlowName,[FlowNo]=@FlowNo,[SortId]=@SortId,[EntId]=@EntId,[EntName]=@EntName,\n[AutoName]=@AutoName,[ManageUsers]=@ManageUsers,[ManageNames]=@ManageNames,[QueryUsers]=@QueryUsers,[QueryNames]=@QueryNames,\n[CanQueryRoles]=@CanQueryRoles,[CanQueryRolesId]=@CanQueryRolesId,[CanManageRoles]=@CanManageRoles,[CanManageRolesId]=@CanManageRolesId,[CanStartUsers]=@CanStartUsers,\n[CanStartNames]=@CanStartNames,[CanStartRoles]=@CanStartRoles,[CanStartRolesId]=@CanStartRolesId,[AttachMaxSize]=@AttachMaxSize,[FlowAttach]=@FlowAttach,\n[IsPigeonhole]=@IsPigeonhole,[PigeonholedSQL]=@PigeonholedSQL,[IsFreeFlow]=@IsFreeFlow,[QueryItem]=@QueryItem,[LaunchIsOpen]=@LaunchIsOpen,\n[FormUrl]=@FormUrl,[BrowseUrl]=@BrowseUrl,[ListUrl]=@ListUrl,[Detail]=@Detail,[CreatorId]=@CreatorId,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[EditTime]=@EditTime,[Editor]=@Editor,[EditorId]=@EditorId,\n[AccountId]=@AccountId\n where [FlowId]=@FlowId" ;
			return new System.Text.StringBuilder(strSQL);
		}
		public static List<CommandInfo> GetSqlCmdList_Insert(Model.WF_FlowType modelObj,string strInsertSQL)
		{
			List<CommandInfo> sqlCmdList = new List<CommandInfo>();
			// Wraps one insert command in a list so the caller can append other commands and run
			// them together. Unlike the update and delete builders, it passes no EffentNextType.
			sqlCmdList.Add(new CommandInfo(WF_FlowType.GetSqlString_Insert(strInsertSQL).ToString(), WF_FlowType.GetSqlParameter(modelObj)));
			return sqlCmdList;
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Update(Model.WF_FlowType modelObj,string strUpdateSQL)
		{
			List<CommandInfo> sqlCmdList = new List<CommandInfo>();
			// Tags the update with EffentNextType.WhenHaveContinueInfo; what that tag causes is up
			// to the code that executes the list.
			sqlCmdList.Add(new CommandInfo(WF_FlowType.GetSqlString_Update(strUpdateSQL).ToString(), WF_FlowType.GetSqlParameter(modelObj),EffentNextType.WhenHaveContinueInfo));
			return sqlCmdList;
		}

		/// <summary>
		/// Fills a SqlCommand from the model. AddParameters must run first, because SetParameters
		/// writes by index 0 to 36 into the collection AddParameters builds. The command text is
		/// not set here.
		/// </summary>
		public static bool GetSqlCommand(ref SqlCommand cmd,Ixmefen.Model.WF_FlowType model)
		{
			GetSqlCommand_AddParameters(ref cmd,ref model);
			GetSqlCommand_SetParameters(ref cmd,ref model);
			return true;
		}

		public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd,ref Ixmefen.Model.WF_FlowType model)
		{
			// A null cmd is replaced by a new SqlCommand, which the ref parameter hands back to
			// the caller. The existing parameters are then cleared so that repeated calls do not
			// add duplicates.
			if (cmd == null) cmd = new SqlCommand();
			cmd.Parameters.Clear();
		 	cmd.Parameters.Add(new SqlParameter("@FlowId",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FlowName",SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@FlowNo",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@SortId",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntId",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@EntName",SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@AutoName",SqlDbType.VarChar,200));
			cmd.Parameters.Add(new SqlParameter("@ManageUsers",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@ManageNames",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@QueryUsers",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@QueryNames",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanQueryRoles",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanQueryRolesId",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanManageRoles",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanManageRolesId",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanStartUsers",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanStartNames",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanStartRoles",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CanStartRolesId",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@AttachMaxSize",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@FlowAttach",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@IsPigeonhole",SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@PigeonholedSQL",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@IsFreeFlow",SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@QueryItem",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@LaunchIsOpen",SqlDbType.Bit,1));
			cmd.Parameters.Add(new SqlParameter("@FormUrl",SqlDbType.VarChar,300));
			cmd.Parameters.Add(new SqlParameter("@BrowseUrl",SqlDbType.VarChar,300));
			cmd.Parameters.Add(new SqlParameter("@ListUrl",SqlDbType.VarChar,300));
			cmd.Parameters.Add(new SqlParameter("@Detail",SqlDbType.VarChar,-1));
			cmd.Parameters.Add(new SqlParameter("@CreatorId",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@Creator",SqlDbType.VarChar,50));
			cmd.Parameters.Add(new SqlParameter("@CreateTime",SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@EditTime",SqlDbType.DateTime));
			cmd.Parameters.Add(new SqlParameter("@Editor",SqlDbType.VarChar,40));
			cmd.Parameters.Add(new SqlParameter("@EditorId",SqlDbType.Int,4));
			cmd.Parameters.Add(new SqlParameter("@AccountId",SqlDbType.Int,4));
			return true;
		}
		public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd,ref Ixmefen.Model.WF_FlowType model)
		{
			 // Unlike GetSqlParameter, this leaves the FlowId parameter with the default input
			 // direction whatever its value.
			 cmd.Parameters[0].Value = model.FlowId;
			cmd.Parameters[1].Value = model.FlowName;
			cmd.Parameters[2].Value = model.FlowNo;
			cmd.Parameters[3].Value = model.SortId;
			cmd.Parameters[4].Value = model.EntId;
			cmd.Parameters[5].Value = model.EntName;
			cmd.Parameters[6].Value = model.AutoName;
			cmd.Parameters[7].Value = model.ManageUsers;
			cmd.Parameters[8].Value = model.ManageNames;
			cmd.Parameters[9].Value = model.QueryUsers;
			cmd.Parameters[10].Value = model.QueryNames;
			cmd.Parameters[11].Value = model.CanQueryRoles;
			cmd.Parameters[12].Value = model.CanQueryRolesId;
			cmd.Parameters[13].Value = model.CanManageRoles;
			cmd.Parameters[14].Value = model.CanManageRolesId;
			cmd.Parameters[15].Value = model.CanStartUsers;
			cmd.Parameters[16].Value = model.CanStartNames;
			cmd.Parameters[17].Value = model.CanStartRoles;
			cmd.Parameters[18].Value = model.CanStartRolesId;
			cmd.Parameters[19].Value = model.AttachMaxSize;
			cmd.Parameters[20].Value = model.FlowAttach;
			cmd.Parameters[21].Value = model.IsPigeonhole;
			cmd.Parameters[22].Value = model.PigeonholedSQL;
			cmd.Parameters[23].Value = model.IsFreeFlow;
			cmd.Parameters[24].Value = model.QueryItem;
			cmd.Parameters[25].Value = model.LaunchIsOpen;
			cmd.Parameters[26].Value = model.FormUrl;
			cmd.Parameters[27].Value = model.BrowseUrl;
			cmd.Parameters[28].Value = model.ListUrl;
			cmd.Parameters[29].Value = model.Detail;
			cmd.Parameters[30].Value = model.CreatorId;
			cmd.Parameters[31].Value = model.Creator;
			// As in GetSqlParameter, an unset date is sent as NULL.
			if (model.CreateTime != DateTime.MinValue) cmd.Parameters[32].Value = model.CreateTime; else cmd.Parameters[32].Value = DBNull.Value;
			if (model.EditTime != DateTime.MinValue) cmd.Parameters[33].Value = model.EditTime; else cmd.Parameters[33].Value = DBNull.Value;
			cmd.Parameters[34].Value = model.Editor;
			cmd.Parameters[35].Value = model.EditorId;
			cmd.Parameters[36].Value = model.AccountId;
			return true;
		}
		

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static List<CommandInfo> GetSqlCmdList_Delete(int flowId)
		{
			List<CommandInfo> sqlCmdList = new List<CommandInfo>();
			// Wraps the single key delete in a list so the caller can batch it with other
			// commands.
			sqlCmdList.Add(WF_FlowType.GetCommandInfo_Delete(flowId));
			return sqlCmdList;
		}
		public static CommandInfo GetCommandInfo_Insert(Model.WF_FlowType modelObj,string strInsertSQL)
		{
			// Same insert command as GetSqlCmdList_Insert, returned bare for a caller that builds
			// its own list.
			return new CommandInfo(WF_FlowType.GetSqlString_Insert(strInsertSQL).ToString(), WF_FlowType.GetSqlParameter(modelObj));
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Update(Model.WF_FlowType modelObj,string strUpdateSQL)
		{
			// Same update command as GetSqlCmdList_Update, including its WhenHaveContinueInfo tag.
			return new CommandInfo(WF_FlowType.GetSqlString_Update(strUpdateSQL).ToString(), WF_FlowType.GetSqlParameter(modelObj),EffentNextType.WhenHaveContinueInfo);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static CommandInfo GetCommandInfo_Delete(int flowId)
		{
			// Deletes by key and carries the same WhenHaveContinueInfo tag as the update command.
			string strSql = "delete  From [WF_FlowType]  where [FlowId]=@FlowId " ;
			SqlParameter[] parameters ={
			 new SqlParameter("@FlowId",SqlDbType.Int,4)};
			parameters[0].Value =flowId;
			return new CommandInfo(strSql,parameters,EffentNextType.WhenHaveContinueInfo);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.WF_FlowType model,string strAddSQL,string myConnectionString)
		{
			// A null FlowName returns -1 without touching the database. Otherwise the insert runs
			// through GetSingle, and the scalar it returns is converted to int; with the default
			// statement, that scalar is the new identity. A null scalar also gives -1.
			if (model.FlowName==null)  return -1;
			
			StringBuilder strSql=WF_FlowType.GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters =WF_FlowType.GetSqlParameter(model);

			object obj = null;
			if (myConnectionString!=null && myConnectionString!="")
				obj =  DbHelperSQL.GetSingle(strSql.ToString(),myConnectionString,  parameters);
			else
				obj =  DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			
			if (obj == null)
			{
				return -1;
			}
			else
			{
				return Convert.ToInt32(obj);
			}
		}
		public static int Add(Ixmefen.Model.WF_FlowType model, string myConnectionString)
		{
			// Passing null as the SQL selects the default insert statement built by
			// GetSqlString_Insert.
			return Add(model, null, myConnectionString);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.WF_FlowType model,string strUpdateSQL,string myConnectionString)
		{
			
			// Runs the update with the full parameter set from GetSqlParameter and returns the
			// bool from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=WF_FlowType.GetSqlString_Update(strUpdateSQL);
			SqlParameter[] parameters =WF_FlowType.GetSqlParameter(model);
			
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString,  parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),  parameters);
		}
		public static bool Update(Ixmefen.Model.WF_FlowType model, string myConnectionString)
		{
			// Passing null as the SQL selects the default update statement keyed on FlowId.
			return Update(model, null, myConnectionString);
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int flowId,string myConnectionString)
		{
			
			// Deletes one row by key with a parameterised statement and returns the result of
			// ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowType] ");
			strSql.Append(" where [FlowId]=@FlowId ");
			SqlParameter[] parameters1 = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
			parameters1[0].Value = flowId;

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters1);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters1);
		}
		/// <summary>
		/// 删除多条数据
		/// </summary>
	    public static bool DeleteS(string strFlowIds,string myConnectionString)
		{
			// A null or empty list returns false. Each comma-separated id is deleted by its own
			// ExecuteNonQuery call that reuses one parameter array, and blanks are skipped, so
			// "3,,5," deletes 3 and 5. A piece that is not an integer makes int.Parse throw after
			// the earlier ids' calls have run. The method returns true without looking at each
			// call's result.
			if (Utils.StrIsNullOrEmpty(strFlowIds)) return false;
			
			string[] isIDList =strFlowIds.Split(',');
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowType] ");
			strSql.Append(" where [FlowId]=@FlowId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
            foreach (string idVal in isIDList)
            {
                if (idVal.Trim() == "")
                {
                    continue;
                }
                parameters[0].Value = int.Parse(idVal.Trim());
				if (myConnectionString!=null && myConnectionString!="")
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
				else
					DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
		}
		/// <summary>
		/// 删除所有数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// Deletes every row of WF_FlowType; there is no condition.
			strSql.Append("delete  From [WF_FlowType] ");

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public static Ixmefen.Model.WF_FlowType GetModel(int flowId,string myConnectionString)
		{
			
			// Reads the row directly from the database with top 1 on the key and returns null when
			// nothing is found. The connection string goes to DbHelperSQL.Query as given, without
			// the empty-string fallback most methods here use.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" from [WF_FlowType] ");
			strSql.Append(" where [FlowId]=@FlowId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
			parameters[0].Value = flowId;

			Ixmefen.Model.WF_FlowType model=new Ixmefen.Model.WF_FlowType();
			DataSet ds=DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			if(ds!=null && ds.Tables.Count>0 && ds.Tables[0].Rows.Count > 0)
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
		/// 获得数据列表，只查询必要字段
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString)
		{
			// strWhere is SQL appended after "where". Rows come back ordered by OrderByStr, that
			// is SortId and then FlowNo.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表，只查询必要字段
		/// </summary>
		public static DataSet GetList(string strWhere,string myConnectionString, params SqlParameter[] cmdParms)
		{
			// Same as the overload above, but strWhere may name parameters that arrive in
			// cmdParms. The bySortId and byEntId methods use it this way with "[SortId]=@SortId".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (OrderByStr.Trim()!="")
			{
				strSql.Append(OrderByStr);
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString, cmdParms);
			else
				return DbHelperSQL.Query(strSql.ToString(), cmdParms);
		}

		/// <summary>
		/// 获得数据列表，自定义前端显示的字段名称
		/// </summary>
		public static DataSet GetList(string strFields,string strWhere,string strOrderBy,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// strFields is put straight into the select list after RemoveUnSafeOfSql, so it may
			// name any columns or expressions. strOrderBy receives its "Order by" keyword here.
			strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
			strSql.Append("select " + strFields);
			strSql.Append(" FROM [WF_FlowType] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (!Utils.StrIsNullOrEmpty(strOrderBy))
			{
				strSql.Append(" Order by " + GalroliaHelper.RemoveUnSafeOfSql(strOrderBy) );
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// n is formatted into the query, so n = 5 gives "select top 5". No order by is added, so
		/// without one the server is free to pick which rows come back.
		/// </summary>
		public static DataSet GetList(int n,string strWhere,string myConnectionString)
		{
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select top " + n.ToString()+ "  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// Returns null, not an empty list, when the query yields no rows.
		/// </summary>
		public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> GetModelList(string strWhere,string myConnectionString)
		{
			DataSet ds = GetList(strWhere,myConnectionString);
			if(ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)return null;
            // Select() with no filter returns every row of the table as the array
            // ConvertObjToEntityList expects.
            DataRow[] drs=ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
		}

		// 分页查询
        public static DataSet Query(int start, int limit, string strWhere,string myConnectionString)
        {
        	// Pages by excluding earlier keys. start is the number of rows to skip and limit is
        	// the page size, both counted in OrderByStr order. A negative start is treated as 0.
        	strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion, so it is a plain top limit query.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
                strSql.Append(" FROM [WF_FlowType] ");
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
                strSql.Append("  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
                strSql.Append(" FROM [WF_FlowType] ");
				// For start 20 and limit 10, the subquery takes the first 20 matching FlowIds in
				// SortId, FlowNo order. The outer query then returns the top 10 matching rows
				// whose FlowId is not among them, which are rows 21 to 30.
				strSql.Append("  where [FlowId] not in ");
                strSql.Append(" (select [FlowId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FlowId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the skipped keys are taken from a derived table of the
                    // matching rows only, so only rows that match count toward start.
                    strSql.Append(" (select * from [WF_FlowType] where " + strWhere+ ") as sevenvision_cn_table ");
                }
                else
                    strSql.Append(" [WF_FlowType] ");
                strSql.Append( WF_FlowType.OrderByStr);
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again outside; otherwise rows that do not match could
                    // fill the page.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
        }
        
        /// <summary>
        /// strSort is appended as written after a space, so it must include its own order by, for
        /// example "order by [FlowNo] desc". The same text orders both the skipped keys and the
        /// page, which keeps the two in step. An empty strSort leaves both unordered.
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere,string strSort,string myConnectionString)
        {
        	strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
        	strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
                strSql.Append(" FROM [WF_FlowType] ");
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
                strSql.Append("  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
                strSql.Append(" FROM [WF_FlowType] ");
				strSql.Append("  where [FlowId] not in ");
                // Unlike the overload without strSort, the skipped keys come from a direct top
                // query on the table, filtered in place rather than through a derived table.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
				strSql.Append(" [FlowId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowType] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowType] ");
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
        }

        // 分页查询
        public static DataSet Query_desc(int start, int limit, string strWhere,string myConnectionString)
        {
        	// Uses the same exclusion paging as Query, but orders by FlowId descending both inside
        	// and outside, so page one holds the highest FlowIds.
        	strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
                strSql.Append(" FROM [WF_FlowType] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FlowId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
                strSql.Append(" FROM [WF_FlowType] ");
				strSql.Append("  where [FlowId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FlowId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [WF_FlowType] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowType] ");
                strSql.Append(" order by  [FlowId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                 strSql.Append(" order by [FlowId] desc");
            }

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.Query(strSql.ToString());
        }
        
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public static DataSet Query_page(String tableTitle,ref int pageSize,ref int pageIndex, ref int pageCount,ref int recCount,string sqlCondition,string sqlOrderby,string myConnectionString)
		{
			// The condition and the ordering pass through RemoveUnSafeOfSql.
			// DbHelperSQL.Query_page then receives tableTitle, the four page variables by
			// reference, KeyField, the full column list and TableName.
			sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
			sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			return DbHelperSQL.Query_page(tableTitle,ref pageSize,ref pageIndex ,ref pageCount,ref recCount,WF_FlowType.KeyField,
									" [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId] ",
									TableName,sqlCondition,sqlOrderby, myConnectionString);
		}
		
		//得到一个对象实体
		public static DataRow GetDataRow(int flowId,string myConnectionString)
		{

			
			// Returns the row from DbHelperSQL.Query_FirstRow for this key. GetCreator in the
			// other part of the class reads Creator from it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			strSql.Append(" where [FlowId]=@FlowId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
			parameters[0].Value = flowId;

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query_FirstRow(strSql.ToString(),parameters);
		}
		/// <summary>
		/// Same key query as GetDataRow, but returns the whole DataSet.
		/// </summary>
		public static DataSet GetDataSet(int flowId,string myConnectionString)
		{

			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			strSql.Append(" where [FlowId]=@FlowId");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
			parameters[0].Value = flowId;
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(),parameters);
		}
		
		/// <summary>
		/// The returned SqlDataReader is open, so the caller has to close or dispose it when done.
		/// </summary>
		public static SqlDataReader GetReader(int flowId,string myConnectionString)
		{

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			strSql.Append(" where [FlowId]=@FlowId");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4)			};
			parameters[0].Value = flowId;

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}
		
		public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
		{
			// strWhere is SQL; when it is blank after RemoveUnSafeOfSql, the reader streams the
			// whole table without any ordering.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			if (strWhere.Trim()!="")
			{
				strSql.Append(" where " + strWhere);
			}

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString());
		}

		//得到一个对象实体
		public static SqlDataReader GetReader_bySortId(int sortId,string myConnectionString)
		{

			// Streams every flow with this SortId through a parameterised query, unordered.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			strSql.Append(" where [SortId]=@SortId");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
			parameters[0].Value = sortId;
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

		//得到一个DataRow类
		public static DataRow[] GetDataRowS_bySortId(int sortId,string myConnectionString)
		{

			// Goes through the parameterised GetList, so the rows are in OrderByStr order. It
			// returns null only when no table came back, and otherwise an array that may be empty.
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
			parameters[0].Value = sortId;
			DataSet ds= GetList("[SortId]=@SortId",myConnectionString,parameters);
			DataRow[] drs=null;
			if (ds!=null && ds.Tables.Count>0) 
			{
				drs=ds.Tables[0].Select();
			}
			return drs;
		}
		
		//获得数据列表
		public static DataSet GetDataSet_bySortId(int sortId,string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
			parameters[0].Value = sortId;
			// Returns the DataSet from the parameterised GetList, ordered by OrderByStr.
			return GetList("[SortId]=@SortId",myConnectionString,parameters);
		}
        //获得数据列表
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> GetModelList_bySortId(int sortId,string myConnectionString)
        {
        	// Hands the array from GetDataRowS_bySortId straight to ConvertObjToEntityList, which
        	// needs it to be non-null.
        	DataRow[] drs=GetDataRowS_bySortId(sortId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        //删除一条数据//一对多
		public static bool DeleteAll_bySortId(int sortId,string myConnectionString)
		{
			// Deletes every flow under this SortId in one statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowType] ");
			strSql.Append(" where [SortId]=@SortId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int)			};
			parameters[0].Value = sortId;

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
			
		public static CommandInfo GetCommandInfo_Delete_bySortId(int sortId)
		{
			// Builds the same SortId delete as a CommandInfo tagged WhenHaveContinueInfo, for
			// batching by the caller.
			string strSql = "delete  From [WF_FlowType]  where [SortId]=@SortId " ;
			SqlParameter[] parameters ={
			 new SqlParameter("@SortId",SqlDbType.Int)};
			parameters[0].Value =sortId;
			return new CommandInfo(strSql,parameters,EffentNextType.WhenHaveContinueInfo);
		}
		
		//得到一个对象实体
		public static SqlDataReader GetReader_bySortId(int sortId,int flowId,string myConnectionString)
		{

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			// Requires both keys to match, so a flow filed under another SortId is not returned.
			strSql.Append(" where [SortId]=@SortId and [FlowId]=@FlowId");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = sortId;
			parameters[1].Value = flowId;
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

		//得到一个DataRow类
		public static DataRow[] GetDataRowS_bySortId(int sortId,int flowId,string myConnectionString)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = sortId;
			parameters[1].Value = flowId;
			// Same as the single-key version, with both SortId and FlowId bound as parameters.
			DataSet ds= GetList("[SortId]=@SortId and [FlowId]=@FlowId",myConnectionString,parameters);
			DataRow[] drs=null;
			if (ds!=null && ds.Tables.Count>0) 
			{
				drs=ds.Tables[0].Select();
			}
			return drs;
		}
		
		//获得数据列表
		public static DataSet GetDataSet_bySortId(int sortId,int flowId,string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = sortId;
			parameters[1].Value = flowId;
			// Returns the DataSet for the row matching both SortId and FlowId, ordered by
			// OrderByStr.
			return GetList("[SortId]=@SortId and [FlowId]=@FlowId",myConnectionString,parameters);
		}
        //获得数据列表
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> GetModelList_bySortId(int sortId,int flowId,string myConnectionString)
        {
        	// Like the single-key variant, this relies on GetDataRowS_bySortId returning an array.
        	DataRow[] drs=GetDataRowS_bySortId(sortId,flowId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        //删除一条数据//一对多
		public static bool DeleteAll_bySortId(int sortId,int flowId,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowType] ");
			// Deletes only when the flow sits under the given SortId; otherwise nothing is
			// removed.
			strSql.Append(" where [SortId]=@SortId and [FlowId]=@FlowId ");
			SqlParameter[] parameters = {
					new SqlParameter("@SortId", SqlDbType.Int),
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = sortId;
			parameters[1].Value = flowId;

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
			
		public static CommandInfo GetCommandInfo_Delete_bySortId(int sortId,int flowId)
		{
			// Builds the delete matching both SortId and FlowId as a CommandInfo tagged
			// WhenHaveContinueInfo.
			string strSql = "delete  From [WF_FlowType]  where [SortId]=@SortId and [FlowId]=@FlowId " ;
			SqlParameter[] parameters ={
			 new SqlParameter("@SortId",SqlDbType.Int),
			 new SqlParameter("@FlowId",SqlDbType.Int)};
			parameters[0].Value =sortId;
			parameters[1].Value =flowId;
			return new CommandInfo(strSql,parameters,EffentNextType.WhenHaveContinueInfo);
		}
		
		//得到一个对象实体
		public static SqlDataReader GetReader_byEntId(int entId,string myConnectionString)
		{

			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]  ");
			strSql.Append(" FROM [WF_FlowType] ");
			// Streams the flows bound to one EntId. Rows with a null EntId never satisfy = @EntId.
			strSql.Append(" where [EntId]=@EntId");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString,parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
		}

		//得到一个DataRow类
		public static DataRow[] GetDataRowS_byEntId(int entId,string myConnectionString)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			// Uses the parameterised GetList with "[EntId]=@EntId", so the rows are ordered by
			// OrderByStr.
			DataSet ds= GetList("[EntId]=@EntId",myConnectionString,parameters);
			DataRow[] drs=null;
			if (ds!=null && ds.Tables.Count>0) 
			{
				drs=ds.Tables[0].Select();
			}
			return drs;
		}
		
		//获得数据列表
		public static DataSet GetDataSet_byEntId(int entId,string myConnectionString)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;
			// Returns the DataSet of flows bound to this EntId, ordered by OrderByStr.
			return GetList("[EntId]=@EntId",myConnectionString,parameters);
		}
        //获得数据列表
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> GetModelList_byEntId(int entId,string myConnectionString)
        {
        	// Converts the array from GetDataRowS_byEntId into models; a null array would make
        	// ConvertObjToEntityList throw.
        	DataRow[] drs=GetDataRowS_byEntId(entId,myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        //删除一条数据//一对多
		public static bool DeleteAll_byEntId(int entId,string myConnectionString)
		{
			// Removes every flow bound to this EntId in one statement. Flows whose EntId is null
			// are not matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [WF_FlowType] ");
			strSql.Append(" where [EntId]=@EntId ");
			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

			if (myConnectionString!=null && myConnectionString!="")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
			
		public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
		{
			// Builds the EntId delete as a CommandInfo tagged WhenHaveContinueInfo.
			string strSql = "delete  From [WF_FlowType]  where [EntId]=@EntId " ;
			SqlParameter[] parameters ={
			 new SqlParameter("@EntId",SqlDbType.Int)};
			parameters[0].Value =entId;
			return new CommandInfo(strSql,parameters,EffentNextType.WhenHaveContinueInfo);
		}
		#endregion
		
		
		
		
		#region BasicMethod
		
		public int GetMaxId()
        {
            // Instance forms of the static methods follow. Each one passes this.ConnectionString,
            // so an instance built with the default constructor uses DbHelperSQL's default
            // connection.
            return GetMaxId(this.ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            // Counts the rows matching strWhere through the static GetCount, loading them
            // client-side in the same way.
            return GetCount(strWhere,this.ConnectionString);
        }

        //增加一条数据
        public int Add(Ixmefen.Model.WF_FlowType model)
        {
            // Goes through Add(model, connectionString) and so always uses the default insert
            // statement.
            return WF_FlowType.Add(model,this.ConnectionString);
        }
				

        //更新一条数据
        public bool Update(Ixmefen.Model.WF_FlowType model)
        {
            // Runs the default update statement keyed on the model's FlowId.
            return Update(model,this.ConnectionString);
        }

        //删除一条数据
        public bool Delete(int flowId)
        {
            return Delete(flowId,this.ConnectionString);
        }
		//删除多条数据
		public bool DeleteS( string strFlowIds)
		{
			// Applies the same per-id delete loop as the static DeleteS, with its blank skipping
			// and parse rules.
			return DeleteS(strFlowIds,this.ConnectionString);
		}
		//删除所有数据
		public bool DeleteAll()
		{
			// Removes every row of the table on this instance's connection.
			return DeleteAll(this.ConnectionString);
		}
        //得到一个对象实体
        public Ixmefen.Model.WF_FlowType GetModel(int flowId)
        {
            // The static GetModel applies no empty-string fallback, so the ConnectionString value
            // reaches DbHelperSQL.Query as given.
            return GetModel(flowId,this.ConnectionString);
        }
        
		//获得数据列表
		public DataSet GetList(string strWhere)
		{
			return GetList(strWhere,this.ConnectionString);
		}
        //获得数据列表
        public DataSet GetList(string strFields,string strWhere,string strOrderBy)
        {
        	return GetList(strFields,strWhere,strOrderBy,this.ConnectionString);
        }

        public DataSet GetList(int n, string strWhere)
        {
        	// Returns the top n matching rows with no ordering, like the static overload.
        	return GetList(n,strWhere,this.ConnectionString);
        }

        public DataSet Query(int start, int limit, string strWhere)
        {
            // Pages in OrderByStr order; start rows are skipped and limit rows returned.
            return Query(start, limit, strWhere, this.ConnectionString);
        }

        // 分页查询top
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
        	// Pages in descending FlowId order through the static Query_desc.
        	return Query_desc(start,limit, strWhere,this.ConnectionString);
        }
		
		
		//得到一个对象实体
		public DataRow GetDataRow(int flowId)
		{
			return GetDataRow(flowId,ConnectionString);
		}
		
		//得到一个DataSet类
		public DataSet GetDataSet(int flowId)
		{
			return GetDataSet(flowId,ConnectionString);
		}
		
		//得到一个对象实体
		public SqlDataReader GetReader(int flowId)
		{
			
			// The reader returned by the static GetReader is open, so the caller must close it.
			return GetReader(flowId,ConnectionString);
		}
		
		//得到一个对象实体
		public SqlDataReader GetReaderByWhere(string strWhere)
		{
			
			return GetReaderByWhere(strWhere,ConnectionString);
		}

		//得到一个SqlDataReader类
		public SqlDataReader GetReader_bySortId(int sortId)
		{
			return GetReader_bySortId(sortId,ConnectionString);
		}

		//得到一个DataRow类
		public DataRow[] GetDataRowS_bySortId(int sortId)
		{

			return GetDataRowS_bySortId(sortId,ConnectionString);
		}
		
		//获得数据列表
		public DataSet GetDataSet_bySortId(int sortId)
		{
			return GetDataSet_bySortId(sortId,ConnectionString);
		}
        //获得数据列表
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> GetModelList_bySortId(int sortId)
        {
        	// Relies on the same non-null array contract as the static GetModelList_bySortId.
        	return GetModelList_bySortId(sortId,ConnectionString);
        }
		//删除一条数据//一对多
		public bool DeleteAll_bySortId(int sortId)
		{
			return DeleteAll_bySortId(sortId,this.ConnectionString) ;
		}
		//得到一个SqlDataReader类
		public SqlDataReader GetReader_bySortId(int sortId,int flowId)
		{
			return GetReader_bySortId(sortId,flowId,ConnectionString);
		}

		//得到一个DataRow类
		public DataRow[] GetDataRowS_bySortId(int sortId,int flowId)
		{

			return GetDataRowS_bySortId(sortId,flowId,ConnectionString);
		}
		
		//获得数据列表
		public DataSet GetDataSet_bySortId(int sortId,int flowId)
		{
			return GetDataSet_bySortId(sortId,flowId,ConnectionString);
		}
        //获得数据列表
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> GetModelList_bySortId(int sortId,int flowId)
        {
        	return GetModelList_bySortId(sortId,flowId,ConnectionString);
        }
		//删除一条数据//一对多
		public bool DeleteAll_bySortId(int sortId,int flowId)
		{
			return DeleteAll_bySortId(sortId,flowId,this.ConnectionString) ;
		}
		//得到一个SqlDataReader类
		public SqlDataReader GetReader_byEntId(int entId)
		{
			return GetReader_byEntId(entId,ConnectionString);
		}

		//得到一个DataRow类
		public DataRow[] GetDataRowS_byEntId(int entId)
		{

			return GetDataRowS_byEntId(entId,ConnectionString);
		}
		
		//获得数据列表
		public DataSet GetDataSet_byEntId(int entId)
		{
			return GetDataSet_byEntId(entId,ConnectionString);
		}
        //获得数据列表
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowType> GetModelList_byEntId(int entId)
        {
        	return GetModelList_byEntId(entId,ConnectionString);
        }
		//删除一条数据//一对多
		public bool DeleteAll_byEntId(int entId)
		{
			// Deletes all flows bound to this EntId on this instance's connection.
			return DeleteAll_byEntId(entId,this.ConnectionString) ;
		}
		#endregion
	} 
}
