/*
 * Reads and writes rows of the WF_FlowNode table in SQL Server through DbHelperSQL, and maps each
 * row to and from an Ixmefen.Model.WF_FlowNode using the same 51 columns in one fixed order.
 * Nearly every static method takes a connection string. When that string is non-null and non-empty
 * it uses the helper overload that accepts it; otherwise it uses the helper's default overload.
 * The instance methods forward to those statics with the ConnectionString field. Writes combine
 * GetSqlParameter with the insert or update text, and are either run at once or wrapped in
 * CommandInfo objects for the caller to run later. A separate group of reads serves a cached copy
 * of the whole table and filters it in memory with DataTable.Select.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;
using Ixmefen.DBUtility; //Please add references 
namespace Ixmefen.DAL
{
	/// <summary>
	/// 表WF_FlowNode的数据访问层 
	/// </summary>
    public class WF_FlowNode
	{
		/// <summary>
		/// The parameterless constructor leaves ConnectionString empty. Every instance wrapper then
		/// falls back to DbHelperSQL's default-connection overloads, except GetModel, which hands
		/// the string straight to the helper.
		/// </summary>
		public WF_FlowNode(){ConnectionString ="";}
		/// <summary>
		/// Stores the given string. The instance methods read the field on each call, so
		/// reassigning it later changes the connection used from then on.
		/// </summary>
		public WF_FlowNode(string connectionString){ConnectionString =connectionString;}
		#region 标准Method
		public const string OrderByStr = null;
		/// <summary>
		/// 数据库索引主键列信息
		/// </summary>
		public const string KeyField="NodeId";
		/// <summary>
		/// 表名
		/// </summary>
		public const string TableName="WF_FlowNode";
		/// <summary>
		/// Read on every instance call rather than captured. The static overloads that test for
		/// both null and empty treat null the same as an empty string.
		/// </summary>
		public string ConnectionString="";
		/// <summary>
		/// 得到数据库里的最大ID
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
			// This is the connection rule repeated across the class. A non-null, non-empty string
			// selects the DbHelperSQL overload that takes it; anything else selects the overload
			// using the helper's own default connection.
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
			else
				return DbHelperSQL.GetMaxId(KeyField, TableName);
		}
		/// <summary>
		/// 得到表记录数s
		/// </summary>
		/// <param name="strWhere">无须加where</param> 
		public static int GetCount(string strWhere, string myConnectionString)
		{
			// Counts by fetching every matching row with all 51 columns and returning the row
			// count of the first result table. For example, a filter matching 40 nodes returns 40.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ["+KeyField+"],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]  from ["+TableName+"]");
            // strWhere goes through GalroliaHelper.RemoveUnSafeOfSql and is then appended as raw
            // SQL text after " where ". It must hold only the condition, without the WHERE
            // keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank filter after cleaning leaves the statement unfiltered, so the whole table is
            // counted.
            if (strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds=null;
			if (myConnectionString != null && myConnectionString != "")
				ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); 
			else
				ds = DbHelperSQL.Query(strSql.ToString());
			// Only the first table of the returned DataSet is counted.
			return ds.Tables[0].Rows.Count;
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int nodeId, string myConnectionString)
		{
			// Asks SQL Server for count(1) of rows whose key equals the bound @NodeId. The id
			// travels as an Int parameter, not as text inside the statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ["+TableName+"]");
			strSql.Append(" where ["+KeyField+"]=@"+KeyField+" ");
 			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"", SqlDbType.Int,4)			};
			parameters[0].Value = nodeId;
			
			// Same connection rule as GetMaxId; the result is whatever the matching
			// DbHelperSQL.Exists overload reports.
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters); 
			else
				return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		/// <param name="isInt">传进来的值，是否为Int类型</param>
		/// <param name="fieldName">等于某字段的值</param>
		/// <param name="fieldValue">值</param>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
		{
            // The column name and the value go through separate cleaning helpers, one for names
            // and one for values. They are then handed, with TableName, to DbHelperSQL.Exists;
            // isInt is passed on unchanged.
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
            // This overload takes no connection string. It reads through the string
            // ConnectString.GetConnectionString_ByWebConfig returns, whatever the ConnectionString
            // field holds.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName,  ConnectString.GetConnectionString_ByWebConfig());
	    }
		#endregion 标准Method
		#region 扩充Method

        /// <summary>
        /// 转换为实体
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <returns>对应表的模型</returns>
        public static Ixmefen.Model.WF_FlowNode ConvertToObj(System.Data.DataRow dr)
        {
            // A fresh model is created up front, but it is returned only when the row is non-null;
            // a null row yields null rather than an empty model.
            Ixmefen.Model.WF_FlowNode model = new Ixmefen.Model.WF_FlowNode();

            if (dr != null)
            {
                // Every column is read by name. A DataRow from a select that lacks any of these
                // columns, such as one from the GetList overload with a custom field list, makes
                // the indexer throw ArgumentException.
                model.NodeId = Ixmefen.Common.TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
                // Each value goes through ToString().Trim() before conversion. A DBNull therefore
                // reaches StrToInt or StrToBool as an empty string, and those converters decide
                // what it becomes.
                model.FlowId = Ixmefen.Common.TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                // Text columns are trimmed, so leading or trailing spaces stored in the table are
                // dropped from the model. A load followed by an Update writes the trimmed text
                // back.
                model.NodeName = dr["NodeName"].ToString().Trim();
                model.Step = Ixmefen.Common.TypeConverter.StrToInt(dr["Step"].ToString().Trim());
                model.PrcsUsers = dr["PrcsUsers"].ToString().Trim();
                model.PrcsDepts = dr["PrcsDepts"].ToString().Trim();
                model.PrcsPositions = dr["PrcsPositions"].ToString().Trim();
                model.PrcsRoles = dr["PrcsRoles"].ToString().Trim();
                model.PrcsTo = dr["PrcsTo"].ToString().Trim();
                // A bit column stringifies as "True" or "False" in .NET before StrToBool parses
                // it.
                model.AllowLastNodeBoss = Ixmefen.Common.TypeConverter.StrToBool(dr["AllowLastNodeBoss"].ToString().Trim());
                model.AllowWorkCreator = Ixmefen.Common.TypeConverter.StrToBool(dr["AllowWorkCreator"].ToString().Trim());
                model.NextNames = dr["NextNames"].ToString().Trim();
                model.PrcsUserNames = dr["PrcsUserNames"].ToString().Trim();
                model.PrcsDeptNames = dr["PrcsDeptNames"].ToString().Trim();
                model.PrcsRoleNames = dr["PrcsRoleNames"].ToString().Trim();
                model.PrcsPositionNames = dr["PrcsPositionNames"].ToString().Trim();
                model.TriggerBefore = dr["TriggerBefore"].ToString().Trim();
                model.TriggerAfter = dr["TriggerAfter"].ToString().Trim();
                model.CanReject = Ixmefen.Common.TypeConverter.StrToBool(dr["CanReject"].ToString().Trim());
                model.CanPigeonhole = Ixmefen.Common.TypeConverter.StrToBool(dr["CanPigeonhole"].ToString().Trim());
                model.PigeonholedSQL = dr["PigeonholedSQL"].ToString().Trim();
                model.Pointx = Ixmefen.Common.TypeConverter.StrToInt(dr["Pointx"].ToString().Trim());
                model.Pointy = Ixmefen.Common.TypeConverter.StrToInt(dr["Pointy"].ToString().Trim());
                model.Width = Ixmefen.Common.TypeConverter.StrToInt(dr["Width"].ToString().Trim());
                model.Height = Ixmefen.Common.TypeConverter.StrToInt(dr["Height"].ToString().Trim());
                model.NodeType = Ixmefen.Common.TypeConverter.StrToInt(dr["NodeType"].ToString().Trim());
                model.ApproveType = Ixmefen.Common.TypeConverter.StrToInt(dr["ApproveType"].ToString().Trim());
                model.ToNextType = Ixmefen.Common.TypeConverter.StrToInt(dr["ToNextType"].ToString().Trim());
                model.ArriveType = Ixmefen.Common.TypeConverter.StrToInt(dr["ArriveType"].ToString().Trim());
                model.NotifyMode = dr["NotifyMode"].ToString().Trim();
                model.NotifyType = dr["NotifyType"].ToString().Trim();
                model.NotifyContent = dr["NotifyContent"].ToString().Trim();
                model.TurnFlowId = Ixmefen.Common.TypeConverter.StrToInt(dr["TurnFlowId"].ToString().Trim());
                model.PrcsItem = dr["PrcsItem"].ToString().Trim();
                model.PrcsItem2 = dr["PrcsItem2"].ToString().Trim();
                model.Json_Validate = dr["Json_Validate"].ToString().Trim();
                model.EntId = Ixmefen.Common.TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.PositionDept = dr["PositionDept"].ToString().Trim();
                model.PositionDeptNames = dr["PositionDeptNames"].ToString().Trim();
                model.CountersignType = Ixmefen.Common.TypeConverter.StrToInt(dr["CountersignType"].ToString().Trim());
                model.CountersignVisType = Ixmefen.Common.TypeConverter.StrToInt(dr["CountersignVisType"].ToString().Trim());
                model.DeliverType = Ixmefen.Common.TypeConverter.StrToInt(dr["DeliverType"].ToString().Trim());
                model.CanCircularize = Ixmefen.Common.TypeConverter.StrToBool(dr["CanCircularize"].ToString().Trim());
                model.MainUserType = Ixmefen.Common.TypeConverter.StrToInt(dr["MainUserType"].ToString().Trim());
                model.FilterUserType = Ixmefen.Common.TypeConverter.StrToInt(dr["FilterUserType"].ToString().Trim());
                model.AutoSelectUserType = Ixmefen.Common.TypeConverter.StrToInt(dr["AutoSelectUserType"].ToString().Trim());
                model.RebutType = Ixmefen.Common.TypeConverter.StrToInt(dr["RebutType"].ToString().Trim());
                model.LimitHour = Ixmefen.Common.TypeConverter.StrToInt(dr["LimitHour"].ToString().Trim());
                model.CountTimeType = Ixmefen.Common.TypeConverter.StrToInt(dr["CountTimeType"].ToString().Trim());
                model.CanSetLimitHour = Ixmefen.Common.TypeConverter.StrToBool(dr["CanSetLimitHour"].ToString().Trim());
                model.OnlyCountWorkTime = Ixmefen.Common.TypeConverter.StrToBool(dr["OnlyCountWorkTime"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 转换为实体列表
        /// </summary>
        /// <param name="drs">数据行数组</param>
        /// <returns>Model列表</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> ConvertObjToEntityList(ref System.Data.DataRow[] drs)
        {
            // Maps each row in order through ConvertToObj, one entry per row; an empty array gives
            // an empty list.
            Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode>();

            Ixmefen.Model.WF_FlowNode modelObj = new Ixmefen.Model.WF_FlowNode();
            // drs is taken by ref but only read, so the caller's array reference is never
            // replaced.
            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj(drs[i]);
                list.Add(modelObj);
            }
            return list;
        }
        /// <summary>
        /// 对于新增的模型，需要用到相应参数
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowNode model)
        {
            // Builds the 51 parameters in the same column order as the select lists and fills them
            // by index below. Adding a column means inserting it at the same position here, in the
            // assignments below, in GetSqlCommand_AddParameters and in
            // GetSqlCommand_SetParameters. A VarChar size of -1 denotes varchar(max) in SqlClient.
            SqlParameter[] parameters ={
				        new SqlParameter("@NodeId", SqlDbType.Int,4),
						new SqlParameter("@FlowId", SqlDbType.Int,4),
						new SqlParameter("@NodeName", SqlDbType.VarChar,200),
						new SqlParameter("@Step", SqlDbType.Int,4),
						new SqlParameter("@PrcsUsers", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsDepts", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsPositions", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsRoles", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsTo", SqlDbType.VarChar,500),
						new SqlParameter("@AllowLastNodeBoss", SqlDbType.Bit,1),
						new SqlParameter("@AllowWorkCreator", SqlDbType.Bit,1),
						new SqlParameter("@NextNames", SqlDbType.VarChar,1000),
						new SqlParameter("@PrcsUserNames", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsDeptNames", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsRoleNames", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsPositionNames", SqlDbType.VarChar,-1),
						new SqlParameter("@TriggerBefore", SqlDbType.VarChar,-1),
						new SqlParameter("@TriggerAfter", SqlDbType.VarChar,-1),
						new SqlParameter("@CanReject", SqlDbType.Bit,1),
						new SqlParameter("@CanPigeonhole", SqlDbType.Bit,1),
						new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar,-1),
						new SqlParameter("@Pointx", SqlDbType.Int,4),
						new SqlParameter("@Pointy", SqlDbType.Int,4),
						new SqlParameter("@Width", SqlDbType.Int,4),
						new SqlParameter("@Height", SqlDbType.Int,4),
						new SqlParameter("@NodeType", SqlDbType.TinyInt,1),
						new SqlParameter("@ApproveType", SqlDbType.TinyInt,1),
						new SqlParameter("@ToNextType", SqlDbType.TinyInt,1),
						new SqlParameter("@ArriveType", SqlDbType.TinyInt,1),
						new SqlParameter("@NotifyMode", SqlDbType.VarChar,80),
						new SqlParameter("@NotifyType", SqlDbType.VarChar,80),
						new SqlParameter("@NotifyContent", SqlDbType.VarChar,300),
						new SqlParameter("@TurnFlowId", SqlDbType.Int,4),
						new SqlParameter("@PrcsItem", SqlDbType.VarChar,-1),
						new SqlParameter("@PrcsItem2", SqlDbType.VarChar,-1),
						new SqlParameter("@Json_Validate", SqlDbType.VarChar,-1),
						new SqlParameter("@EntId", SqlDbType.Int,4),
						new SqlParameter("@PositionDept", SqlDbType.VarChar,50),
						new SqlParameter("@PositionDeptNames", SqlDbType.VarChar,1000),
						new SqlParameter("@CountersignType", SqlDbType.TinyInt,1),
						new SqlParameter("@CountersignVisType", SqlDbType.TinyInt,1),
						new SqlParameter("@DeliverType", SqlDbType.TinyInt,1),
						new SqlParameter("@CanCircularize", SqlDbType.Bit,1),
						new SqlParameter("@MainUserType", SqlDbType.TinyInt,1),
						new SqlParameter("@FilterUserType", SqlDbType.TinyInt,1),
						new SqlParameter("@AutoSelectUserType", SqlDbType.TinyInt,1),
						new SqlParameter("@RebutType", SqlDbType.TinyInt,1),
						new SqlParameter("@LimitHour", SqlDbType.Int,4),
						new SqlParameter("@CountTimeType", SqlDbType.TinyInt,1),
						new SqlParameter("@CanSetLimitHour", SqlDbType.Bit,1),
						new SqlParameter("@OnlyCountWorkTime", SqlDbType.Bit,1)};
            // The same array serves both insert and update. The built-in insert text never
            // mentions @NodeId, while the update text uses it in its WHERE clause, so the key
            // value only matters for updates.
            parameters[0].Value = model.NodeId;
            // A NodeId below 1 switches the key parameter to InputOutput. For example, NodeId 0
            // becomes InputOutput while 12 stays a plain input.
            if (model.NodeId < 1) parameters[0].Direction = ParameterDirection.InputOutput;
			parameters[1].Value = model.FlowId;
			parameters[2].Value = model.NodeName;
			parameters[3].Value = model.Step;
			parameters[4].Value = model.PrcsUsers;
			parameters[5].Value = model.PrcsDepts;
			parameters[6].Value = model.PrcsPositions;
			parameters[7].Value = model.PrcsRoles;
			parameters[8].Value = model.PrcsTo;
			parameters[9].Value = model.AllowLastNodeBoss;
			parameters[10].Value = model.AllowWorkCreator;
			parameters[11].Value = model.NextNames;
			parameters[12].Value = model.PrcsUserNames;
			parameters[13].Value = model.PrcsDeptNames;
			parameters[14].Value = model.PrcsRoleNames;
			parameters[15].Value = model.PrcsPositionNames;
			parameters[16].Value = model.TriggerBefore;
			parameters[17].Value = model.TriggerAfter;
			parameters[18].Value = model.CanReject;
			parameters[19].Value = model.CanPigeonhole;
			parameters[20].Value = model.PigeonholedSQL;
			parameters[21].Value = model.Pointx;
			parameters[22].Value = model.Pointy;
			parameters[23].Value = model.Width;
			parameters[24].Value = model.Height;
			parameters[25].Value = model.NodeType;
			parameters[26].Value = model.ApproveType;
			parameters[27].Value = model.ToNextType;
			parameters[28].Value = model.ArriveType;
			parameters[29].Value = model.NotifyMode;
			parameters[30].Value = model.NotifyType;
			parameters[31].Value = model.NotifyContent;
			parameters[32].Value = model.TurnFlowId;
			parameters[33].Value = model.PrcsItem;
			parameters[34].Value = model.PrcsItem2;
			parameters[35].Value = model.Json_Validate;
			parameters[36].Value = model.EntId;
			parameters[37].Value = model.PositionDept;
			parameters[38].Value = model.PositionDeptNames;
			parameters[39].Value = model.CountersignType;
			parameters[40].Value = model.CountersignVisType;
			parameters[41].Value = model.DeliverType;
			parameters[42].Value = model.CanCircularize;
			parameters[43].Value = model.MainUserType;
			parameters[44].Value = model.FilterUserType;
			parameters[45].Value = model.AutoSelectUserType;
			parameters[46].Value = model.RebutType;
			parameters[47].Value = model.LimitHour;
			parameters[48].Value = model.CountTimeType;
			parameters[49].Value = model.CanSetLimitHour;
			parameters[50].Value = model.OnlyCountWorkTime;
            return parameters;
        }

        /// <summary>
        /// 得到插入模型的链接字符串列表
        /// </summary>
        /// <returns></returns>
        public static System.Text.StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace-only argument selects the built-in statement; any other text is
            // used verbatim. Custom text must use the parameter names from GetSqlParameter,
            // because callers bind that array to it. The built-in text ends with "select
            // @@IDENTITY", so running it yields the last identity value generated on the
            // connection, which Add reads back.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_FlowNode ( 
 [FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime] 
) values (
 @FlowId,@NodeName,@Step,@PrcsUsers,@PrcsDepts,@PrcsPositions,@PrcsRoles,@PrcsTo,@AllowLastNodeBoss,@AllowWorkCreator,@NextNames,@PrcsUserNames,@PrcsDeptNames,@PrcsRoleNames,@PrcsPositionNames,@TriggerBefore,@TriggerAfter,@CanReject,@CanPigeonhole,@PigeonholedSQL,@Pointx,@Pointy,@Width,@Height,@NodeType,@ApproveType,@ToNextType,@ArriveType,@NotifyMode,@NotifyType,@NotifyContent,@TurnFlowId,@PrcsItem,@PrcsItem2,@Json_Validate,@EntId,@PositionDept,@PositionDeptNames,@CountersignType,@CountersignVisType,@DeliverType,@CanCircularize,@MainUserType,@FilterUserType,@AutoSelectUserType,@RebutType,@LimitHour,@CountTimeType,@CanSetLimitHour,@OnlyCountWorkTime 
) 
 ;select @@IdENTITY ";
            return new System.Text.StringBuilder(strSQL);
        }

        /// <summary>
        /// 得到更新模型的链接字符串列表
        /// </summary>
        /// <returns></returns>
        public static System.Text.StringBuilder GetSqlString_Update(string strSQL)
        {
            // Uses the same fallback rule as the insert builder. The built-in text sets all 50
            // non-key columns and matches rows by [NodeId]=@NodeId, so an id with no row updates
            // nothing and raises no SQL error.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_FlowNode set [FlowId]=@FlowId,[NodeName]=@NodeName,[Step]=@Step,[PrcsUsers]=@PrcsUsers,[PrcsDepts]=@PrcsDepts,
[PrcsPositions]=@PrcsPositions,[PrcsRoles]=@PrcsRoles,[PrcsTo]=@PrcsTo,[AllowLastNodeBoss]=@AllowLastNodeBoss,[AllowWorkCreator]=@AllowWorkCreator,
[NextNames]=@NextNames,[PrcsUserNames]=@PrcsUserNames,[PrcsDeptNames]=@PrcsDeptNames,[PrcsRoleNames]=@PrcsRoleNames,[PrcsPositionNames]=@PrcsPositionNames,
[TriggerBefore]=@TriggerBefore,[TriggerAfter]=@TriggerAfter,[CanReject]=@CanReject,[CanPigeonhole]=@CanPigeonhole,[PigeonholedSQL]=@PigeonholedSQL,
[Pointx]=@Pointx,[Pointy]=@Pointy,[Width]=@Width,[Height]=@Height,[NodeType]=@NodeType,
[ApproveType]=@ApproveType,[ToNextType]=@ToNextType,[ArriveType]=@ArriveType,[NotifyMode]=@NotifyMode,[NotifyType]=@NotifyType,
[NotifyContent]=@NotifyContent,[TurnFlowId]=@TurnFlowId,[PrcsItem]=@PrcsItem,[PrcsItem2]=@PrcsItem2,[Json_Validate]=@Json_Validate,
[EntId]=@EntId,[PositionDept]=@PositionDept,[PositionDeptNames]=@PositionDeptNames,[CountersignType]=@CountersignType,[CountersignVisType]=@CountersignVisType,
[DeliverType]=@DeliverType,[CanCircularize]=@CanCircularize,[MainUserType]=@MainUserType,[FilterUserType]=@FilterUserType,[AutoSelectUserType]=@AutoSelectUserType,
[RebutType]=@RebutType,[LimitHour]=@LimitHour,[CountTimeType]=@CountTimeType,[CanSetLimitHour]=@CanSetLimitHour,[OnlyCountWorkTime]=@OnlyCountWorkTime

 where [NodeId]=@NodeId";

            return new System.Text.StringBuilder(strSQL);
        }
        /// <summary>
        /// 得到插入模型新增的CommandInfo列表
        /// </summary>
        /// <param name="modelObj">模型</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowNode modelObj, string strInsertSQL)
        {
            // Wraps one insert command in a list. Unlike the update and delete commands, it gets
            // no EffentNextType argument, so it carries whatever the two-argument CommandInfo
            // constructor sets.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> list = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            list.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }
        /// <summary>
        /// 得到更新模型新增的CommandInfo列表
        /// </summary>
        /// <param name="modelObj">模型</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowNode modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> list = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // Update commands carry EffentNextType.WhenHaveContine, as do the delete commands
            // built in this class; insert commands do not.
            list.Add(new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.WhenHaveContine));
            return list;
        }

        /// <summary>
        /// Order matters here. AddParameters clears and re-adds the 51 parameters, then
        /// SetParameters writes values by position, which only works on a collection built in
        /// exactly that order. Returns true in every path.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.WF_FlowNode model)
        {
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 得到添加参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowNode model)
        {
            // A null command is replaced by a new one, and because cmd is passed by ref the
            // caller's variable then points at it.
            if (cmd == null) cmd = new SqlCommand();

            // Clearing first lets one SqlCommand be reused across models without parameter names
            // repeating.
            cmd.Parameters.Clear();

            // Unlike GetSqlParameter, this path leaves the key parameter as a plain input whatever
            // NodeId holds.
            cmd.Parameters.Add(new SqlParameter("@NodeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@NodeName", SqlDbType.VarChar, 200));
            cmd.Parameters.Add(new SqlParameter("@Step", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PrcsUsers", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsDepts", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsPositions", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsRoles", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsTo", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@AllowLastNodeBoss", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AllowWorkCreator", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@NextNames", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@PrcsUserNames", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsDeptNames", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsRoleNames", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsPositionNames", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@TriggerBefore", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@TriggerAfter", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@CanReject", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@CanPigeonhole", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@Pointx", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Pointy", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Width", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Height", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@NodeType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ApproveType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ToNextType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@ArriveType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@NotifyMode", SqlDbType.VarChar, 80));
            cmd.Parameters.Add(new SqlParameter("@NotifyType", SqlDbType.VarChar, 80));
            cmd.Parameters.Add(new SqlParameter("@NotifyContent", SqlDbType.VarChar, 300));
            cmd.Parameters.Add(new SqlParameter("@TurnFlowId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PrcsItem", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PrcsItem2", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@Json_Validate", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@PositionDept", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@PositionDeptNames", SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new SqlParameter("@CountersignType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@CountersignVisType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@DeliverType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@CanCircularize", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@MainUserType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@FilterUserType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@AutoSelectUserType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@RebutType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@LimitHour", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CountTimeType", SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new SqlParameter("@CanSetLimitHour", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@OnlyCountWorkTime", SqlDbType.Bit, 1));

            return true;
        }

        /// <summary>
        /// 得到插入参数
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.WF_FlowNode model)
        {
            // Values are written by index, not by name, so this assumes the collection came
            // unchanged from GetSqlCommand_AddParameters. A command with fewer parameters throws
            // at the first missing index. model is taken by ref but only read.
            cmd.Parameters[0].Value = model.NodeId;
            cmd.Parameters[1].Value = model.FlowId;
            cmd.Parameters[2].Value = model.NodeName;
            cmd.Parameters[3].Value = model.Step;
            cmd.Parameters[4].Value = model.PrcsUsers;
            cmd.Parameters[5].Value = model.PrcsDepts;
            cmd.Parameters[6].Value = model.PrcsPositions;
            cmd.Parameters[7].Value = model.PrcsRoles;
            cmd.Parameters[8].Value = model.PrcsTo;
            cmd.Parameters[9].Value = model.AllowLastNodeBoss;
            cmd.Parameters[10].Value = model.AllowWorkCreator;
            cmd.Parameters[11].Value = model.NextNames;
            cmd.Parameters[12].Value = model.PrcsUserNames;
            cmd.Parameters[13].Value = model.PrcsDeptNames;
            cmd.Parameters[14].Value = model.PrcsRoleNames;
            cmd.Parameters[15].Value = model.PrcsPositionNames;
            cmd.Parameters[16].Value = model.TriggerBefore;
            cmd.Parameters[17].Value = model.TriggerAfter;
            cmd.Parameters[18].Value = model.CanReject;
            cmd.Parameters[19].Value = model.CanPigeonhole;
            cmd.Parameters[20].Value = model.PigeonholedSQL;
            cmd.Parameters[21].Value = model.Pointx;
            cmd.Parameters[22].Value = model.Pointy;
            cmd.Parameters[23].Value = model.Width;
            cmd.Parameters[24].Value = model.Height;
            cmd.Parameters[25].Value = model.NodeType;
            cmd.Parameters[26].Value = model.ApproveType;
            cmd.Parameters[27].Value = model.ToNextType;
            cmd.Parameters[28].Value = model.ArriveType;
            cmd.Parameters[29].Value = model.NotifyMode;
            cmd.Parameters[30].Value = model.NotifyType;
            cmd.Parameters[31].Value = model.NotifyContent;
            cmd.Parameters[32].Value = model.TurnFlowId;
            cmd.Parameters[33].Value = model.PrcsItem;
            cmd.Parameters[34].Value = model.PrcsItem2;
            cmd.Parameters[35].Value = model.Json_Validate;
            cmd.Parameters[36].Value = model.EntId;
            cmd.Parameters[37].Value = model.PositionDept;
            cmd.Parameters[38].Value = model.PositionDeptNames;
            cmd.Parameters[39].Value = model.CountersignType;
            cmd.Parameters[40].Value = model.CountersignVisType;
            cmd.Parameters[41].Value = model.DeliverType;
            cmd.Parameters[42].Value = model.CanCircularize;
            cmd.Parameters[43].Value = model.MainUserType;
            cmd.Parameters[44].Value = model.FilterUserType;
            cmd.Parameters[45].Value = model.AutoSelectUserType;
            cmd.Parameters[46].Value = model.RebutType;
            cmd.Parameters[47].Value = model.LimitHour;
            cmd.Parameters[48].Value = model.CountTimeType;
            cmd.Parameters[49].Value = model.CanSetLimitHour;
            cmd.Parameters[50].Value = model.OnlyCountWorkTime;

            return true;
        }
        /// <summary>
        ///  删除一条数据 的CommandInfo列表
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int nodeId)
        {
            // Returns a one-element list wrapping GetCommandInfo_Delete, for callers that batch
            // CommandInfo lists.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> list = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            list.Add(GetCommandInfo_Delete(nodeId));
            return list;
        }

        /// <summary>
        /// 得到插入模型新增的CommandInfo列表
        /// </summary>
        /// <param name="modelObj">模型</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowNode modelObj, string strInsertSQL)
        {
            // The same command as the list form above, returned on its own. The SQL text follows
            // the null-or-blank fallback of GetSqlString_Insert.
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 得到更新模型新增的CommandInfo列表
        /// </summary>
        /// <param name="modelObj">模型</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowNode modelObj, string strUpdateSQL)
        {
            return new Ixmefen.DBUtility.CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
        /// <summary>
        ///  删除一条数据 的CommandInfo列表
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int nodeId)
        {
            // A key-based delete with the id bound as an Int parameter. The statement text matches
            // what Delete runs directly.
            string SQString = "delete  From ["+TableName+"]  where ["+KeyField+"]=@"+KeyField+" ";
            SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"", SqlDbType.Int,4)			};
            parameters[0].Value = nodeId;
            return new Ixmefen.DBUtility.CommandInfo(SQString, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
        #endregion 扩充Method
        #region  Add and Update
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public static int Add(Ixmefen.Model.WF_FlowNode model, string strAddSQL, string myConnectionString)
		{
			// Runs the insert (built-in or custom text) as a scalar query and returns the first
			// value it yields, converted to int.
			StringBuilder strSql=GetSqlString_Insert(strAddSQL);
			SqlParameter[] parameters = GetSqlParameter(model);
			object obj= null;
			if (myConnectionString != null && myConnectionString != "")
				obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters); 
			else
				obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
			// A null scalar gives -1. Otherwise, with the built-in text, the value is the new
			// identity, for example 57 when the inserted row received NodeId 57.
			if (obj == null)
			{
				return -1;
			}
			else
			{
				// Convert.ToInt32 throws if a custom statement yields a non-numeric scalar.
				return Convert.ToInt32(obj);
			}
        }
        /// <summary>
        /// Passing null as the SQL text selects the built-in insert statement.
        /// </summary>
        public static int Add(Ixmefen.Model.WF_FlowNode model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowNode model, string strUpdateSQL, string myConnectionString)
		{
            // Binds the same 51 parameters and runs the update as a non-query, returning the
            // helper's bool as-is.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Null SQL text selects the built-in update statement keyed by NodeId.
        /// </summary>
        public static bool Update(Ixmefen.Model.WF_FlowNode model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

		#endregion  Add and Update

		#region  二选一设置Delete方法

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int nodeId, string myConnectionString)
		{
			
			// Deletes rows whose NodeId equals the bound id; the result is whatever
			// DbHelperSQL.ExecuteNonQuery reports.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From ["+TableName+"] ");
			strSql.Append(" where ["+KeyField+"]=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@"+KeyField+"", SqlDbType.Int,4)			};
			parameters[0].Value = nodeId;

			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 批量删除数据
        /// （strNodeIds）格式为：1，2，3，
        /// </summary>
        public static bool DeleteS(string strNodeIds, string myConnectionString)
        {
            // A null or empty input returns false without touching the database. Otherwise the
            // method returns true after the loop, regardless of what each single delete reported.
            if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strNodeIds)) return false;

            // Splits on the ASCII comma. A trailing comma, as in "1,2,3,", gives an empty last
            // piece that the loop skips.
            string[] idstr = strNodeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowNode] ");
            strSql.Append(" where [NodeId]=@NodeId ");
            // One parameter array is reused, with its value overwritten before each execution. The
            // ids are therefore deleted one statement at a time, each call separate from the
            // others.
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};

            foreach (string idstr0 in idstr)
            {
                if (idstr0.Trim() == "")
                    continue;

                // Input " 9" trims to 9. int.Parse throws FormatException for a piece like "abc",
                // and the deletes already run for earlier ids stay done.
                parameters[0].Value = int.Parse(idstr0.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            return true;
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            
            // Issues an unfiltered delete on the whole table, with no parameters.
            StringBuilder strSql=new StringBuilder();
				strSql.Append("delete  From ["+TableName+"] ");
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString ); 
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
		#endregion  二选一设置Delete方法
		#region 得到模型
        /// <summary>
		/// 得到模型，如果不存在，返回null 
		/// </summary>
		public static Ixmefen.Model.WF_FlowNode GetModel(int nodeId, string myConnectionString)
		{
			
			// Unlike its siblings, this passes myConnectionString straight to DbHelperSQL.Query
			// without checking for an empty string.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   from ["+TableName+"] ");
			strSql.Append(" where ["+KeyField+"]=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
			parameters[0].Value = nodeId;

			// This placeholder is replaced by ConvertToObj's result when a row exists; the caller
			// gets null, not an empty model, when no row matches.
			Ixmefen.Model.WF_FlowNode model=new Ixmefen.Model.WF_FlowNode();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // The check covers a null DataSet, a DataSet with no tables and an empty first table.
            // Only the first row is used.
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

        #region 说明3一些常用的得到数据集的Method
        /// <summary>
        /// 得到数据集
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Builds the full 51-column select. The filter, after RemoveUnSafeOfSql, is appended
            // only when non-empty, and the text runs without parameters.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString( strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到数据集
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Same statement as the overload above, but the filter may reference @-parameters
            // bound from cmdParms. The FlowId lookups below rely on this: they pass
            // "[FlowId]=@FlowId" as text and the id as a parameter.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
            // The filter still passes through RemoveUnSafeOfSql. Any text given here must come out
            // of that helper with its @-parameter names intact, or binding from cmdParms fails.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 得到数据集
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The field list, filter and ordering each pass through RemoveUnSafeOfSql and are
            // spliced in as text. strOrderBy holds only the column list, because "Order by" is
            // added here.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
			strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到前几行记录
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the statement as decimal text; for example, n=5 gives "select top
            // 5". No ORDER BY is added, so which n rows come back is up to SQL Server.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select top " + n.ToString() + "  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
            strSql.Append(" FROM ["+TableName+"] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString( strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到一实体对象列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when the query yields no DataSet, no table or no
            // rows. Select() with no filter copies out all rows of the first table for conversion.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }

        #endregion  
		
        #region 得到分页数据
        /// <summary>
        /// 在线分页，查询语句
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Keyset paging: start is the number of matching rows to skip and limit is the page
            // size, both counted in ascending NodeId order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is clamped to 0, so start -10 reads the first page.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // With start 0 the statement is a plain top-limit select ordered by [NodeId], with the
            // filter applied directly.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
				strSql.Append(" FROM ["+TableName+"] ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("");
                strSql.Append(" order by [NodeId]");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
				strSql.Append(" FROM ["+TableName+"] ");
                // Later pages take rows whose NodeId is greater than the largest id among the
                // first start matching rows. Example: matching ids 3, 5, 8, 13, 21 with start 2
                // and limit 2. The inner top 2 gives 3 and 5, its max is 5, and the outer query
                // returns 8 and 13.
                strSql.Append("  where [" + KeyField + "]> ");
                strSql.Append(" (select max ([" + KeyField + "]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top-start rows come from a derived table of the
                    // filtered rows, so only matching rows count toward the skip.
                    strSql.Append(" (select * from ["+TableName+"] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [" + TableName + "] ");
                strSql.Append(" order by [NodeId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                // The filter is applied again on the outer query, in parentheses, so the page
                // itself also holds only matching rows.
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("");
                strSql.Append(" order by [NodeId]");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 在线分页，查询语句
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Offset paging by exclusion, with caller-chosen ordering. strSort is appended
            // verbatim after both the inner and the outer select, so it must carry its own
            // keyword, for example "order by [Step]".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            // Negative starts are clamped to 0 as in the overload above.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
				strSql.Append(" FROM ["+TableName+"] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // On the first page strSort follows the optional WHERE clause directly.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
				strSql.Append(" FROM ["+TableName+"] ");
                // Later pages exclude the NodeIds of the first start matching rows in strSort
                // order, then take the next limit rows in that same order. For example, start 20
                // and limit 10 return matching rows 21 to 30.
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Here the inner select filters the table directly, rather than through a
                    // derived table as in the other Query overload.
                    strSql.Append("  ["+TableName+"] where " + strWhere);
                }
                else
                    strSql.Append(" [" + TableName + "] ");
                strSql.Append(" " + strSort + ") ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query applies the filter again, so excluded ids and page rows are
                    // drawn from the same matching set.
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
        /// 在线分页，查询语句
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same offset-by-exclusion scheme as the overload above, with the sort fixed
            // to NodeId descending. Example: ids 10 down to 1, start 3, limit 2. Ids 10, 9 and 8
            // are excluded, and 7 and 6 are returned.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
				strSql.Append(" FROM ["+TableName+"] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [" + KeyField + "] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
				strSql.Append(" FROM ["+TableName+"] ");
                strSql.Append("  where [" + KeyField + "] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [" + KeyField + "] from  ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  ["+TableName+"] where " + strWhere);
                }
                else
                    strSql.Append(" [" + TableName + "] ");
                // The inner ordering matches the outer one, so the excluded ids are exactly the
                // rows that precede the page.
                strSql.Append(" order by  [" + KeyField + "] desc) ");
                if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [" + KeyField + "] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString( strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页(带Rownumber列)
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and ordering pass through RemoveUnSafeOfSql and are handed to
            // DbHelperSQL.Query_page with KeyField, the 51-column list and TableName. pageSize,
            // pageIndex, pageCount and recCount go by ref, so any values the helper writes to them
            // reach the caller. tableTitle is passed along unchanged.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
		#endregion
        #region GetDataRow 得到数据行簇
        /// <summary>
        /// 得到数据行
        /// </summary>
        public static DataRow GetDataRow(int nodeId, string myConnectionString)
        {
            // The key is bound as an Int parameter, and picking the first row is left to
            // DbHelperSQL.Query_FirstRow.
            StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
			strSql.Append(" where ["+KeyField+"]=@"+KeyField+" ");
			SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
			parameters[0].Value = nodeId;

			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query_FirstRow( strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.Query_FirstRow( strSql.ToString(), parameters);
        }
		/// <summary>
		/// 得到数据集
		/// </summary>
        public static DataSet GetDataSet(int nodeId, string myConnectionString)
		{
			// The same key lookup, but it returns the whole DataSet and leaves empty-result
			// handling to the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
			strSql.Append(" where ["+KeyField+"]=@"+KeyField+"");
			SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
			parameters[0].Value = nodeId;
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.Query(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 得到一个数据读取器
        /// </summary>
        public static SqlDataReader GetReader(int nodeId, string myConnectionString)
        {
            // Returns the SqlDataReader produced by the helper; the caller holds it and is
            // responsible for closing it.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
            strSql.Append(" where [" + KeyField + "]=@" + KeyField + "");
            SqlParameter[] parameters = {
					new SqlParameter("@NodeId", SqlDbType.Int,4)			};
			parameters[0].Value = nodeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个数据读取器
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned and appended as text. A blank filter streams the whole table
            // through the reader.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
            if (strWhere.Trim() != "")
            {
               strSql.Append(" where "+strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
       #endregion
      
        #region  得到数据行簇 --按照联结
        /// <summary>
		/// 得到一个数据读取器
		/// </summary>
		public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
		{
			// Selects every node of one flow by [FlowId]. The Int parameter has no explicit size,
			// which SqlClient infers for Int.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
			strSql.Append(" where [FlowId]=@FlowId");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到数据租
		/// </summary>
		public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
		{
			// Returns null when the DataSet is null or has no tables, and an empty array when the
			// flow has no nodes.
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			// The filter is fixed text referencing @FlowId, which the parameter-binding GetList
			// overload resolves from the array built above.
			DataSet ds = GetList( "[FlowId]=@FlowId", myConnectionString, parameters);
			DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs; 
		}
		/// <summary>
		/// 得到数据集
		/// </summary>
		public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
		{
			// The same parameterized flow lookup, returning the DataSet itself.
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }
		/// <summary>
		/// 得到模型
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            // Converts the rows from GetDataRowS_byFlowId one-to-one into models, in the order the
            // query returned them.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
		{
			// Deletes every node of the given flow in one parameterized statement.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From ["+TableName+"] ");
			strSql.Append(" where [FlowId]=@FlowId ");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); 
			else
				return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 批量删除数据的  CommandInfo数组
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            // The deferred form of DeleteAll_byFlowId, carrying the same WhenHaveContine flag as
            // this class's other delete and update commands.
            string SQString = "delete  From ["+TableName+"]  where [FlowId]=@FlowId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            return new Ixmefen.DBUtility.CommandInfo(SQString, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
        #endregion  

		#region  得到数据行簇 --按照联结
		/// <summary>
		/// 得到一个数据读取器
		/// </summary>
		public static SqlDataReader GetReader_byFlowId(int flowId, int nodeId, string myConnectionString)
		{
			// Two-key lookup: a node matches only if it has the given NodeId and also belongs to
			// the given flow, so an id from another flow yields no row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   ");
			strSql.Append(" FROM ["+TableName+"] ");
			strSql.Append(" where [FlowId]=@FlowId and [NodeId]=@NodeId");
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@NodeId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = nodeId;
			if (myConnectionString != null && myConnectionString != "")
				return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
				return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 得到数据租
		/// </summary>
		public static DataRow[] GetDataRowS_byFlowId(int flowId, int nodeId, string myConnectionString)
		{
			// Same null and empty-array results as the single-key version; both ids are bound
			// through the parameterized GetList overload.
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@NodeId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = nodeId;
			DataSet ds = GetList( "[FlowId]=@FlowId and [NodeId]=@NodeId", myConnectionString, parameters);
			DataRow[] drs = null;
			if (ds != null && ds.Tables.Count > 0)
			{
				drs = ds.Tables[0].Select();
			}
			return drs; 
		}
		/// <summary>
		/// 得到数据集
		/// </summary>
		public static DataSet GetDataSet_byFlowId(int flowId, int nodeId, string myConnectionString)
		{
			// The same two-key lookup, returning the DataSet itself.
			SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@NodeId", SqlDbType.Int)			};
			parameters[0].Value = flowId;
			parameters[1].Value = nodeId;
            return GetList("[FlowId]=@FlowId and [NodeId]=@NodeId", myConnectionString, parameters);
        }
		/// <summary>
		/// 得到模型
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetModelList_byFlowId(int flowId, int nodeId, string myConnectionString)
        {
            // Converts the two-key rows into models one-to-one.
            DataRow[] drs = GetDataRowS_byFlowId(flowId, nodeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, int nodeId, string myConnectionString)
        {
            // Deletes the node only when both ids match; a node id that sits under a different
            // flow is left in place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowNode] ");
            strSql.Append(" where [FlowId]=@FlowId and [NodeId]=@NodeId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据的  CommandInfo数组
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId, int nodeId)
        {
            // The deferred form of the two-key delete, flagged WhenHaveContine like the other
            // delete commands.
            string SQString = "delete  From ["+TableName+"]  where [FlowId]=@FlowId and [NodeId]=@NodeId ";
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int),
					new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;
            return new Ixmefen.DBUtility.CommandInfo(SQString, parameters, Ixmefen.DBUtility.EffentNextType.WhenHaveContine);
        }
        #endregion 得到数据集根据联结
        #region 标准Method

        /// <summary>
        /// 得到数据库里的最大ID
        /// </summary>
        public int GetMaxId()
        {
            // The instance wrappers from here on forward to the static overloads, passing the
            // ConnectionString field as myConnectionString.
            return GetMaxId(this.ConnectionString);
        }
		/// <summary>
		/// 得到表记录数s
		/// </summary>
		/// <param name="strWhere">无须加where</param> 
		public int GetCount(string strWhere)
        {
            // The filter rule is that of the static GetCount: condition text only, without the
            // WHERE keyword.
            return GetCount(strWhere, this.ConnectionString);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
        public int Add(Ixmefen.Model.WF_FlowNode model)
        {
            // Uses the built-in insert text and returns the new identity, or -1 when the scalar is
            // null.
            return Add(model, this.ConnectionString);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Ixmefen.Model.WF_FlowNode model)
        {
            // Uses the built-in update text keyed by NodeId.
            return Update(model, this.ConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Delete(int nodeId)
        {
            return Delete(nodeId, this.ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// （strNodeIds）格式为：1，2，3，
        /// </summary>
        public bool DeleteS(string strNodeIds)
        {
            // Same comma-separated format and result rule as the static DeleteS.
            return DeleteS(strNodeIds, this.ConnectionString);
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table through the instance connection.
            return DeleteAll(this.ConnectionString);
        }
		/// <summary>
		/// 得到模型，如果不存在，返回null 
		/// </summary>
		public Ixmefen.Model.WF_FlowNode GetModel(int nodeId)
        {
            // The field goes to the helper as-is, even when it is empty.
            return GetModel(nodeId, this.ConnectionString);
        }
        /// <summary>
        /// 得到数据集
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 得到数据集
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        /// <summary>
        /// 得到前几行记录
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 在线分页，查询语句
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Keyset paging in ascending NodeId order, as in the static overload.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 在线分页，查询语句
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Exclusion paging in descending NodeId order, as in the static overload.
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 得到数据行
        /// </summary>
        public DataRow GetDataRow(int nodeId)
        {
            return GetDataRow(nodeId, this.ConnectionString);
        }
		/// <summary>
		/// 得到数据集
		/// </summary>
        public DataSet GetDataSet(int nodeId)
		{
			return GetDataSet(nodeId, this.ConnectionString);
		}
        /// <summary>
        /// 得到一个数据读取器
        /// </summary>
        public SqlDataReader GetReader(int nodeId)
        {
            // The returned reader belongs to the caller, who must close it.
            return GetReader(nodeId, this.ConnectionString);
        }
		/// <summary>
		/// 得到一个数据读取器
		/// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }
       
        #endregion

        #region  得到数据行簇 --按照联结
		/// <summary>
		/// 得到一个数据读取器
		/// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId)
        {
            // The flow-keyed wrappers follow the same forwarding pattern.
            return GetReader_byFlowId(flowId, this.ConnectionString);
        }
		/// <summary>
		/// 得到数据租
		/// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            // May return null or an empty array, as the static version does.
            return GetDataRowS_byFlowId(flowId, this.ConnectionString);
        }
		/// <summary>
		/// 得到数据集
		/// </summary>
        public DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, this.ConnectionString);
        }
		/// <summary>
		/// 得到模型
		/// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, this.ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {
            return DeleteAll_byFlowId(flowId, this.ConnectionString);
        }
        #endregion
        #region  得到数据行簇 --按照联结
		/// <summary>
		/// 得到一个数据读取器
		/// </summary>
        public SqlDataReader GetReader_byFlowId(int flowId, int nodeId)
        {
            // The two-key wrappers forward to the overloads that match both FlowId and NodeId.
            return GetReader_byFlowId(flowId, nodeId, this.ConnectionString);
        }
		/// <summary>
		/// 得到数据租
		/// </summary>
        public DataRow[] GetDataRowS_byFlowId(int flowId, int nodeId)
        {
            return GetDataRowS_byFlowId(flowId, nodeId, this.ConnectionString);
        }
		/// <summary>
		/// 得到数据集
		/// </summary>
        public DataSet GetDataSet_byFlowId(int flowId, int nodeId)
        {
            return GetDataSet_byFlowId(flowId, nodeId, this.ConnectionString);
        }
		/// <summary>
		/// 得到模型
		/// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetModelList_byFlowId(int flowId, int nodeId)
        {
            return GetModelList_byFlowId(flowId, nodeId, this.ConnectionString);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId, int nodeId)
        {
            return DeleteAll_byFlowId(flowId, nodeId, this.ConnectionString);
        }
        #endregion

        #region  缓存技术方法

        /// <summary>
        /// 得到新的模型
        /// </summary>
        /// <param name="nodeId">唯一主键值</param>
        /// <returns></returns>
        public static Ixmefen.Model.WF_FlowNode GetWF_FlowNodeModel(int nodeId)
        {
           // Reads from the cached table, not the database. It returns null when no cached row has
           // the id, since ConvertToObj maps a null row to null.
           return ConvertToObj(Get_WF_FlowNode_byKeyField(nodeId));     
        }

        /// <summary>
        /// 得到所有数据行
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_WF_FlowNode()
        {
            // Cache-aside load under the key "/" + TableName. On a miss, the whole table is read
            // with the default-connection DbHelperSQL.Query, ignoring the ConnectionString field,
            // then stored with the value 43200 and returned.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            // The Add, Update and Delete methods of this class do not touch this cache key, so the
            // cached rows reflect the table as it stood when the entry was loaded.
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   FROM [WF_FlowNode] ");        
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];

            }
            return dt;
        }
        /// <summary>
        /// 得到唯一主键的记录
        /// </summary>
        /// <param name="nodeId">唯一主键值</param>
        /// <returns></returns>
        public static DataRow Get_WF_FlowNode_byKeyField(int nodeId)
        {
            // Repeats the same cache-aside load as GetAll_WF_FlowNode under the same key, then
            // searches in memory.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [NodeId],[FlowId],[NodeName],[Step],[PrcsUsers],[PrcsDepts],[PrcsPositions],[PrcsRoles],[PrcsTo],[AllowLastNodeBoss],[AllowWorkCreator],[NextNames],[PrcsUserNames],[PrcsDeptNames],[PrcsRoleNames],[PrcsPositionNames],[TriggerBefore],[TriggerAfter],[CanReject],[CanPigeonhole],[PigeonholedSQL],[Pointx],[Pointy],[Width],[Height],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[PrcsItem],[PrcsItem2],[Json_Validate],[EntId],[PositionDept],[PositionDeptNames],[CountersignType],[CountersignVisType],[DeliverType],[CanCircularize],[MainUserType],[FilterUserType],[AutoSelectUserType],[RebutType],[LimitHour],[CountTimeType],[CanSetLimitHour],[OnlyCountWorkTime]   FROM [WF_FlowNode] ");
                Ixmefen.Cache.Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                dt = ds.Tables[0];

            }
            if (dt == null) return null;
            // DataTable.Select compares NodeId with a quoted literal, for example NodeId='42', and
            // the expression engine converts that literal to the column's type. The first match is
            // returned, or null when none match.
            DataRow[] drs = dt.Select("NodeId='" + nodeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            else return null;
        }
       
        
        /// <summary>
        /// 得到符合Where条件的数据行
        /// </summary>
        /// <param name="strWhere">Where条件</param>
        /// <returns></returns>
        public static DataRow[] Get_WF_FlowNode_BystrWhere(string strWhere)
        {
            // The condition is a DataTable.Select filter expression evaluated in memory over the
            // cached table, not SQL sent to the server, so it must use that expression syntax.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_FlowNode();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 得到实体对象,符合Where条件的结果
        /// </summary>
        /// <param name="strWhere">Where条件</param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetAllModel_ByWhere(string strWhere)
        {
            // The condition goes through RemoveUnSafeOfSql here and once more inside
            // Get_WF_FlowNode_BystrWhere.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_FlowNode_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        
        #endregion

        #region  缓存技术方法 ---按照联结

        /// <summary>
        /// 得到符合Where条件的数据行
        /// </summary>
        /// <returns></returns>
        public static DataRow[] Get_WF_FlowNode_byFlowId(int flowId)
        {
            // Builds an expression such as "[FlowId]=7" from the int, so no quoting is needed.
            return Get_WF_FlowNode_BystrWhere("[FlowId]=" + flowId);
        }

        /// <summary>
        /// 得到实体对象,符合Where条件的结果
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetAllModel_ByFlowId(int flowId)
        {
            // The rows come from the cache, so the models reflect the cached snapshot rather than
            // a fresh read.
            DataRow[] drs = Get_WF_FlowNode_byFlowId( flowId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 得到数据表,符合Where条件的结果
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            // Clone copies only the cached table's schema, and ImportRow copies each matching row
            // into it. The returned table is separate from the cached one, so editing it leaves
            // the cache unchanged. Unlike the method above, this filter does not pass through
            // RemoveUnSafeOfSql.
            DataTable dt = GetAll_WF_FlowNode();
            DataTable dt_value = dt.Clone();
            DataRow[] drs = dt.Select("[FlowId]=" + flowId);
            foreach (DataRow dr in drs)
            {
                dt_value.ImportRow(dr);
            }
            return dt_value;
        }

        /// <summary>
        /// 得到符合Where条件的数据行
        /// </summary>
        /// <returns></returns>
        public static DataRow[] Get_WF_FlowNode_byFlowId(int flowId, int nodeId)
        {
            // Produces an expression such as "[FlowId]=7 and [NodeId]=42" for the in-memory
            // filter.
            return Get_WF_FlowNode_BystrWhere("[FlowId]=" + flowId + " and [NodeId]=" + nodeId + "");
        }

        /// <summary>
        /// 得到实体对象,符合Where条件的结果
        /// </summary>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.WF_FlowNode> GetAllModel_ByFlowId(int flowId, int nodeId)
        {
            // Converts the cached two-key matches into models.
            DataRow[] drs = Get_WF_FlowNode_byFlowId(flowId, nodeId);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 得到数据表,符合Where条件的结果
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDataTable_ByFlowId(int flowId, int nodeId)
        {
            // Uses the same schema-clone-and-import approach as the single-key version, so the
            // result is detached from the cache.
            DataTable dt = GetAll_WF_FlowNode();
            DataTable dt_value = dt.Clone();
            DataRow[] drs = dt.Select("[FlowId]=" + flowId + " and [NodeId]=" + nodeId + "");
            foreach (DataRow dr in drs)
            {
                dt_value.ImportRow(dr);
            }
            return dt_value;
        }
        #endregion

        /// <summary>
        /// 删除步骤
        /// </summary>
        public static bool DeleteNode(int flowId, int nodeId)
        {
            // Runs the stored procedure IxmefenRun_WF_FlowNode_DeleteStep with the lower-case
            // parameters @flowId and @nodeId, whose names must match the procedure's. The
            // connection comes from ConnectString.GetConnectionString_ByWebConfig rather than from
            // any argument or field.
            SqlParameter[] parameters = 
				{
					new SqlParameter("@flowId", SqlDbType.Int, 4),
					new SqlParameter("@nodeId", SqlDbType.Int, 4)
				};
            parameters[0].Value = flowId;
            parameters[1].Value = nodeId;

            int int_out_count = 0;
            int int_out_flag = DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowNode_DeleteStep", parameters, out int_out_count, ConnectString.GetConnectionString_ByWebConfig());
            // Success is either a positive return flag or a positive count from RunProcedure; when
            // both are zero or negative the method returns false.
            if (int_out_flag > 0 || int_out_count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }

    }
}
