/*
 * Reads and writes flow-type rows of WF_FlowType, partly through an in-memory copy of the whole
 * table and partly by querying the database directly. The lookup region loads every row once into
 * a cache entry keyed by "/" plus TableName. It then answers FlowId, SortId, EntId and free-filter
 * lookups with DataTable.Select, and turns rows into models with ConvertToObj and
 * ConvertObjToEntityList from the class's other part. The other methods go to the database on
 * every call: they save node positions, insert or update a flow with scripts that maintain the
 * entity binding, and ask queries or stored procedures whether a user may start, query, design or
 * monitor a flow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:流程表
	/// </summary>
	public partial class WF_FlowType
	{
		#region WF_FlowTypeEntity
		/// <summary>
		/// Reads from the cached table, not the database, so the model shows the row as it was when
		/// the cache entry was filled.
		/// </summary>
		public static Ixmefen.Model.WF_FlowType GetWF_FlowTypeModel(int flowId)
		{
			// When no cached row has this FlowId, Get_WF_FlowType_byKeyField returns null and
			// ConvertToObj turns that into a null model rather than an empty one.
			return ConvertToObj(Get_WF_FlowType_byKeyField(flowId));
		}
		//获取Cache里所有对象实体
        public static DataTable GetAll_WF_FlowType()
        {
            // The whole table is held under the key "/" + TableName. On a miss, every row is
            // loaded in SortId, then FlowNo order, and the first result table is stored with 43200
            // as the third argument of AddIntoCache. The write methods of this class do not touch
            // this entry themselves.
            DataTable all_WF_FlowType = Caches.GetCache("/" + TableName);//全部缓存数据
           if (all_WF_FlowType == null)
            {
                // The column list must keep every column ConvertToObj reads by name, because a row
                // missing one of them makes the DataRow indexer throw when the row is converted.
                DataSet ds = DbHelperSQL.Query("SELECT  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]   FROM [WF_FlowType]   order by  [SortId] asc,[FlowNo] asc ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                all_WF_FlowType = ds.Tables[0];
            }
            return all_WF_FlowType;
            
        }
		//根据KeyValue获取对象实体
        public static DataRow Get_WF_FlowType_byKeyField(int flowId)
        {
            // Repeats the cache-or-load step of GetAll_WF_FlowType under the same key, so
            // whichever of the two methods runs first fills the entry for both.
            DataTable all_WF_FlowType = Caches.GetCache("/" + TableName);//全部缓存数据
            if (all_WF_FlowType == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FlowId],[FlowName],[FlowNo],[SortId],[EntId],[EntName],[AutoName],[ManageUsers],[ManageNames],[QueryUsers],[QueryNames],[CanQueryRoles],[CanQueryRolesId],[CanManageRoles],[CanManageRolesId],[CanStartUsers],[CanStartNames],[CanStartRoles],[CanStartRolesId],[AttachMaxSize],[FlowAttach],[IsPigeonhole],[PigeonholedSQL],[IsFreeFlow],[QueryItem],[LaunchIsOpen],[FormUrl],[BrowseUrl],[ListUrl],[Detail],[CreatorId],[Creator],[CreateTime],[EditTime],[Editor],[EditorId],[AccountId]   FROM [WF_FlowType]   order by  [SortId] asc,[FlowNo] asc ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 43200);
                all_WF_FlowType = ds.Tables[0];
            }
            if (all_WF_FlowType == null) return null;
            // DataTable.Select takes a DataColumn filter expression, not SQL. For flowId 7 the
            // filter is FlowId='7', and the string literal is converted to the column's type for
            // the comparison. Only the first matching row is returned, and null when none matches.
            DataRow[] drs = all_WF_FlowType.Select("FlowId='" + flowId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;

        }
        //根据where条件获取对象实体
        public static DataRow[] Get_WF_FlowType_BystrWhere(string strWhere)
        {
           	// strWhere is a filter expression evaluated in memory against the cached rows, for
           	// example "[EntId]=3". It is passed through GalroliaHelper.RemoveUnSafeOfSql first,
           	// and the rows returned belong to the cached table itself.
           	strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable all_WF_FlowType = GetAll_WF_FlowType();//全部缓存数据
            if (all_WF_FlowType == null) return null;
            return all_WF_FlowType.Select(strWhere);

        }
        //根据where条件获取对象实体
        public static List<Ixmefen.Model.WF_FlowType> GetAllModel_ByWhere(string strWhere)
        {
        	strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Maps every matching cached row to a model, keeping the order in which Select returns
            // the rows.
            DataRow[] drs= Get_WF_FlowType_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
		
		//根据Key获取对象实体
        public static DataRow[] Get_WF_FlowType_bySortId(int sortId)
        {
            // sortId is formatted as a plain integer, so sortId 4 gives the filter [SortId]=4,
            // which the filter parser reads as a numeric comparison.
            string strWhere = "[SortId]=" + sortId ;
            return Get_WF_FlowType_BystrWhere(strWhere);

        }

        //根据Key获取对象实体
        public static List<Ixmefen.Model.WF_FlowType> GetAllModel_BySortId(int sortId)
        {
        	// Gives the same rows as Get_WF_FlowType_bySortId, converted to models. No match gives
        	// an empty list.
        	DataRow[] drs= Get_WF_FlowType_bySortId(sortId);
            return ConvertObjToEntityList(ref drs );
        }

        //根据Key获取对象实体
        public static DataTable GetDataTable_BySortId(int sortId)
        {
            DataTable all_WF_FlowType = GetAll_WF_FlowType();
            // Clone copies only the schema, and ImportRow then copies each matching row into that
            // new table. The returned table is therefore separate from the cache: editing it
            // changes nothing in later lookups, unlike the DataRow arrays that the Select-based
            // methods return.
            DataTable myTable = all_WF_FlowType.Clone();
            DataRow[] drs = all_WF_FlowType.Select("[SortId]=" + sortId);
            foreach (DataRow dr in drs)
            {
                myTable.ImportRow(dr);
            }
            return myTable;

        }
		//根据Key获取对象实体
        public static DataRow[] Get_WF_FlowType_bySortId(int sortId,int flowId)
        {
            // Returns the flow's row only when it also has this SortId. For example, sortId 2 and
            // flowId 9 give the filter [SortId]=2 and [FlowId]=9, which matches nothing if flow 9
            // sits under another SortId.
            string strWhere = "[SortId]=" + sortId +" and [FlowId]=" + flowId + "" ;
            return Get_WF_FlowType_BystrWhere(strWhere);

        }

        //根据Key获取对象实体
        public static List<Ixmefen.Model.WF_FlowType> GetAllModel_BySortId(int sortId,int flowId)
        {
        	// Converts the combined SortId and FlowId match into models. No match gives an empty
        	// list.
        	DataRow[] drs= Get_WF_FlowType_bySortId(sortId,flowId);
            return ConvertObjToEntityList(ref drs );
        }

        //根据Key获取对象实体
        public static DataTable GetDataTable_BySortId(int sortId,int flowId)
        {
            DataTable all_WF_FlowType = GetAll_WF_FlowType();
            // Uses the same Clone and ImportRow copy as the single-key overload, so the result
            // does not share rows with the cached table.
            DataTable myTable = all_WF_FlowType.Clone();
            DataRow[] drs = all_WF_FlowType.Select("[SortId]=" + sortId +" and [FlowId]=" + flowId+"");
            foreach (DataRow dr in drs)
            {
                myTable.ImportRow(dr);
            }
            return myTable;

        }
		//根据Key获取对象实体
        public static DataRow[] Get_WF_FlowType_byEntId(int entId)
        {
            // Selects the cached flows bound to one business entity by EntId, again as an
            // in-memory filter.
            string strWhere = "[EntId]=" + entId ;
            return Get_WF_FlowType_BystrWhere(strWhere);

        }

        //根据Key获取对象实体
        public static List<Ixmefen.Model.WF_FlowType> GetAllModel_ByEntId(int entId)
        {
        	// Converts the flows bound to one EntId into models, in cached SortId, FlowNo order.
        	DataRow[] drs= Get_WF_FlowType_byEntId(entId);
            return ConvertObjToEntityList(ref drs );
        }

        //根据Key获取对象实体
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable all_WF_FlowType = GetAll_WF_FlowType();
            // Builds a detached copy of the flows with this EntId, in the same way as
            // GetDataTable_BySortId.
            DataTable myTable = all_WF_FlowType.Clone();
            DataRow[] drs = all_WF_FlowType.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                myTable.ImportRow(dr);
            }
            return myTable;

        }
		#endregion
		
		#region    获得发起人员
        /// <summary>
        /// 获得发起人员
        /// </summary>
        public static string GetCreator(int FlowId, string MyConnectionString)
        {
            // Reads the row from the database through GetDataRow, not from the cache, and returns
            // Creator trimmed. If no such flow exists, it returns an empty string.
            DataRow dr = GetDataRow(FlowId, MyConnectionString);
            if (dr != null)
                return dr["Creator"].ToString().Trim();
            else
                return "";
        }
        #endregion
        
        #region    获得环节Id
        /// <summary>
        /// 获得环节Id
        /// </summary>
        public static DataSet get_StepNameAndId(int FlowId, string NodeIds, int type, string MyConnectionString)
        {
            // Runs the stored procedure IxmefenRun_WF_FlowNode_GetStepNameAndId with NodeIds (a
            // VarChar of size 500), type and FlowId. FlowId.ToString() is the third argument to
            // RunProcedure, and MyConnectionString is passed as given, without any fallback for an
            // empty value.
            SqlParameter[] arParms ={
					new SqlParameter("@NodeIds", SqlDbType.VarChar,500),
					new SqlParameter("@type", SqlDbType.Int,4),
					new SqlParameter("@FlowId",SqlDbType.Int,4)};
            arParms[0].Value = NodeIds;
            arParms[1].Value = type;
            arParms[2].Value = FlowId;

            return DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowNode_GetStepNameAndId", arParms, FlowId.ToString(), MyConnectionString);
        }
        #endregion
        
        #region    保存位置信息。
        /// <summary>
        /// 保存位置信息。
        /// </summary>
        public static bool SetProcessNodePosition(int FlowId, string Positions, ref string ErrorMsg, string MyConnectionString)
        {
            // Here an empty connection string is an error, not a fallback to the default
            // connection. Every failure in this method returns false and explains itself in
            // ErrorMsg.
            if ((object)MyConnectionString == null || MyConnectionString.Trim() == "")
            {
                ErrorMsg="数据库连接语句不能为空！";
                return false;
            }
            // Positions must not be null. An empty or blank value fails with the "no node"
            // message.
            if (Positions.Trim() == "")
            {
                ErrorMsg="无节点，保存失败！";
                return false;
            }

            System.Collections.Generic.List<CommandInfo> currCmdInfoList = new System.Collections.Generic.List<CommandInfo>();
            // The same update statement serves every node; only the parameter values differ from
            // one queued command to the next.
            string strSql = "UPDATE [WF_FlowNode] SET [Pointx] =@Pointx,[Pointy] =@Pointy  WHERE NodeId=@NodeId ";

            // Positions is a comma-separated list of x#y#nodeId triples. For "120#40#7,300#40#8,"
            // the loop queues two commands, one moving node 7 to (120,40) and one moving node 8 to
            // (300,40). The empty piece after the trailing comma is skipped.
            string[] cmds = Positions.Split(',');
            CommandInfo cmdInfo = null;
            foreach (string cmd in cmds)
            {
                if (cmd.Trim() == "") continue;
                string[] cs = cmd.Split('#');
                // A piece that does not have exactly three #-separated parts stops the whole save
                // before any command runs, so one bad entry means no node is moved.
                if (cs.Length != 3)
                {
                    ErrorMsg="节点信息不全，没有严格按照要求的格式提供节点的位置信息，保存失败！！";
                    return false;
                }
                string str=cs.GetValue(0).ToString().Trim();
                // Each part is checked with Validator.IsValidInt2 before int.Parse, so a
                // non-numeric x, y or node id returns false with a message instead of throwing.
                if(str=="" || !Validator.IsValidInt2(str))
                {
                    ErrorMsg="节点信息不符合数据类型要求，节点的位置，Id都要求为整数，保存失败！！";
                    return false;
                }
                int  pointx=int.Parse(str);
                str=cs.GetValue(1).ToString().Trim();
                if(str=="" || !Validator.IsValidInt2(str))
                {
                    ErrorMsg="节点信息不符合数据类型要求，节点的位置，Id都要求为整数，保存失败！！";
                    return false;
                }
                int  pointy=int.Parse(cs.GetValue(1).ToString());
                str=cs.GetValue(2).ToString().Trim();
                if(str=="" || !Validator.IsValidInt2(str))
                {
                    ErrorMsg="节点信息不符合数据类型要求，节点的位置，Id都要求为整数，保存失败！！";
                    return false;
                }
                int  NodeId=int.Parse(cs.GetValue(2).ToString());

                // A new array is built for each node, so no two queued commands share parameter
                // objects.
                SqlParameter[] parameters = {
					new SqlParameter("@FlowId",SqlDbType.Int,4),
					new SqlParameter("@Pointx", SqlDbType.Int,4),
					new SqlParameter("@Pointy", SqlDbType.Int,4),
					new SqlParameter("@NodeId", SqlDbType.Int,4)};
                parameters[0].Value = FlowId;
                parameters[1].Value = pointx;
                parameters[2].Value = pointy;
                parameters[3].Value = NodeId;

                cmdInfo = new CommandInfo(strSql, parameters);
                currCmdInfoList.Add(cmdInfo);
            }
            // Reached when every piece was blank. For example, Positions "„" passes the first
            // emptiness check because it is not blank after Trim, but then yields no commands.
            if (currCmdInfoList.Count < 1)
            {
                ErrorMsg="无节点，保存失败！";
                return false;
            }

            // All queued updates go to DbHelperSQL.ExecuteSqlTran together in one call with the
            // connection string, and ErrorMsg reports its result as a count of updated records.
            // Both a positive and a non-positive result return true, so callers can tell them
            // apart only by ErrorMsg.
            int RecordEffect = DbHelperSQL.ExecuteSqlTran(currCmdInfoList, MyConnectionString);
            if (RecordEffect > 0)
            {
                ErrorMsg="保存成功，成功更新 " + RecordEffect + " 条记录！";
                return true;
            }
            else
            {
                 ErrorMsg="已提交，没有更新任何记录！";
                return true;
            }
        }
        #endregion
        
        #region  添加工作流程
        /// <summary>
        /// 添加工作流程
        /// </summary>
        public static int Add_WorkFlow(Ixmefen.Model.WF_FlowType model, string strSQL_add, string MyConnectionString)
        {
            // Inserts a flow and returns the new FlowId from the trailing select @@IDENTITY. It
            // returns -1 when FlowName is null or the query yields nothing. A non-empty strSQL_add
            // replaces the built-in script but is still bound to the same 24 parameters, so it may
            // use any of those names.
            int FlowNo = model.FlowNo ;
            string strSql;
            int SortId = model.SortId;
            if (model.FlowName == null)
                return -1;
            StringBuilder strSql2 = new StringBuilder();
            if (strSQL_add == null || strSQL_add.Trim() == "")
            {
                // The script turns any EntId below 1 into null and clears EntName with it, so a
                // model EntId of 0 or -1 stores a flow with no entity binding. Columns that are
                // not listed, such as CanQueryRoles or FormUrl, are not set by this insert.
                strSql = @"
if @EntId<1
begin
set @EntId=null
set @EntName=null
end
 Insert into WF_FlowType ( 
 [FlowNo],[SortId],[FlowName],[Detail],[AutoName],[ManageUsers],[QueryUsers],[QueryItem],
 [AttachMaxSize],[ManageNames],[QueryNames],[FlowAttach],[CanStartUsers],[CanStartRoles],
 [CanStartRolesId],[CanStartNames],[EntId],[EntName],[ISPigeonhole],[PigeonholedSQL],[IsFreeFlow],
 [Creator],[CreateTime],[LaunchIsOpen] 
) values (
 @FlowNo,@SortId,@FlowName,@Detail,@AutoName,@ManageUsers,@QueryUsers,@QueryItem,
 @AttachMaxSize,@ManageNames,@QueryNames,@FlowAttach,@CanStartUsers,@CanStartRoles,
 @CanStartRolesId,@CanStartNames,@EntId,@EntName,@ISPigeonhole,@PigeonholedSQL,@IsFreeFlow,
 @Creator,@CreateTime,@LaunchIsOpen 
);select @@IdENTITY ";
                strSql2.Append(strSql);
            }
            else
                strSql2.Append(strSQL_add);
         
            SqlParameter[] parameters = {
					new SqlParameter("@FlowNo", SqlDbType.Int,4),
					new SqlParameter("@SortId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@Detail", SqlDbType.Text),
					new SqlParameter("@AutoName", SqlDbType.VarChar,200),
					new SqlParameter("@ManageUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryItem", SqlDbType.VarChar,-1),
					new SqlParameter("@AttachMaxSize", SqlDbType.Int,4),
					new SqlParameter("@ManageNames", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryNames", SqlDbType.VarChar,-1),
					new SqlParameter("@FlowAttach", SqlDbType.Int,4),
					new SqlParameter("@CanStartUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRoles", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRolesId", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartNames", SqlDbType.VarChar,-1),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,200),
					new SqlParameter("@ISPigeonhole", SqlDbType.Bit,1),
					new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar,-1),
					new SqlParameter("@IsFreeFlow", SqlDbType.Bit,1),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
                    new SqlParameter("@LaunchIsOpen", SqlDbType.Bit,1)
                    };
            parameters[0].Value = FlowNo;
            parameters[1].Value = SortId;
            parameters[2].Value = model.FlowName;
            parameters[3].Value = model.Detail;
            parameters[4].Value = model.AutoName;
            parameters[5].Value = model.ManageUsers;
            parameters[6].Value = model.QueryUsers;
            parameters[7].Value = model.QueryItem;
            parameters[8].Value = model.AttachMaxSize;
            parameters[9].Value = model.ManageNames;
            parameters[10].Value = model.QueryNames;
            parameters[11].Value = model.FlowAttach;
            parameters[12].Value = model.CanStartUsers;
            parameters[13].Value = model.CanStartRoles;
            parameters[14].Value = model.CanStartRolesId;
            parameters[15].Value = model.CanStartNames;
            parameters[16].Value = model.EntId;
            parameters[17].Value = model.EntName;
            parameters[18].Value = model.IsPigeonhole;
            parameters[19].Value = model.PigeonholedSQL;
            parameters[20].Value = model.IsFreeFlow ;
            parameters[21].Value = model.Creator;
            // DateTime.MinValue is below the range of the SQL Server datetime type, so an unset
            // CreateTime is sent as SqlDateTime.MinValue, converted through its string form with
            // Convert.ToDateTime.
            parameters[22].Value = (model.CreateTime == DateTime.MinValue) ? Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString()) : model.CreateTime;
            parameters[23].Value = model.LaunchIsOpen;
            object obj = null;
            // A non-empty MyConnectionString selects that database. Otherwise the GetSingle
            // overload without a connection string is used.
            if (MyConnectionString != null && MyConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql2.ToString(), MyConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql2.ToString(), parameters);

            if (obj == null)
            {
                return -1;
            }
            else
            {
                // @@IDENTITY comes back as a numeric value, which is why the result goes through
                // Convert.ToInt32 rather than a cast.
                return Convert.ToInt32(obj);
            }
        }
        #endregion
        
        #region  修改工作流程
        /// <summary>
        /// 修改工作流程
        /// </summary>
        public static bool Update_WorkFlow(Ixmefen.Model.WF_FlowType model, string strSQL_update, string MyConnectionString)
        {
            // Updates a flow by FlowId with 25 parameters and returns the bool from
            // ExecuteNonQuery. A non-empty strSQL_update replaces the built-in script and can use
            // any of the same parameter names.
            StringBuilder strSql = new StringBuilder();
            string tmpStr;
            if (strSQL_update == null || strSQL_update.Trim() == "")
            {
                // The script reads the stored EntId before the update, treating null as 0, because
                // after the update the row already holds the new value. It then maps a new EntId
                // below 1 to null and updates the row. Finally it deletes the flow's
                // WF_CanWriteField and WF_NodeCondition rows when the binding was removed or
                // changed. Stored 5 with new 0 clears both tables; stored 5 with new 5 keeps them;
                // stored 0 with new 3 keeps them too.
                tmpStr = @"
declare @EntId_old int 
select @EntId_old=EntId from WF_FlowType where  FlowId=@FlowId 
set @EntId_old=isnull(@EntId_old,0) 
if @EntId<1
begin
set @EntId=null
set @EntName=null
end
update WF_FlowType set [FlowNo]=@FlowNo,[SortId]=@SortId,[FlowName]=@FlowName,[Detail]=@Detail,[AutoName]=@AutoName,
[ManageUsers]=@ManageUsers,[QueryUsers]=@QueryUsers,[QueryItem]=@QueryItem,[AttachMaxSize]=@AttachMaxSize,[ManageNames]=@ManageNames,
[QueryNames]=@QueryNames,[FlowAttach]=@FlowAttach,[CanStartUsers]=@CanStartUsers,[CanStartRoles]=@CanStartRoles,[CanStartRolesId]=@CanStartRolesId,
[CanStartNames]=@CanStartNames,[EntId]=@EntId,[EntName]=@EntName,[ISPigeonhole]=@ISPigeonhole,[PigeonholedSQL]=@PigeonholedSQL,
[IsFreeFlow]=@IsFreeFlow,[Creator]=@Creator,[CreateTime]=@CreateTime,[LaunchIsOpen]=@LaunchIsOpen
 where FlowId=@FlowId 

set @EntId=isnull(@EntId,0)
if (@EntId=0 and @EntId_old>0) or (@EntId>0 and @EntId_old>0 and @EntId_old!=@EntId) 
begin
DELETE FROM [WF_CanWriteField]  WHERE  FlowId=@FlowId 
DELETE FROM [WF_NodeCondition]  WHERE  FlowId=@FlowId 
end
";
                strSql.Append(tmpStr);
            }
            else
                strSql.Append(strSQL_update);
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@FlowNo", SqlDbType.Int,4),
					new SqlParameter("@SortId", SqlDbType.Int,4),
					new SqlParameter("@FlowName", SqlDbType.VarChar,200),
					new SqlParameter("@Detail", SqlDbType.Text),
					new SqlParameter("@AutoName", SqlDbType.VarChar,200),
					new SqlParameter("@ManageUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryItem", SqlDbType.VarChar,-1),
					new SqlParameter("@AttachMaxSize", SqlDbType.Int,4),
					new SqlParameter("@ManageNames", SqlDbType.VarChar,-1),
					new SqlParameter("@QueryNames", SqlDbType.VarChar,-1),
					new SqlParameter("@FlowAttach", SqlDbType.Int,4),
					new SqlParameter("@CanStartUsers", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRoles", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartRolesId", SqlDbType.VarChar,-1),
					new SqlParameter("@CanStartNames", SqlDbType.VarChar,-1),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,200),
					new SqlParameter("@ISPigeonhole", SqlDbType.Bit,1),
					new SqlParameter("@PigeonholedSQL", SqlDbType.VarChar,-1),
					new SqlParameter("@IsFreeFlow", SqlDbType.Bit,1),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
                    new SqlParameter("@LaunchIsOpen", SqlDbType.Bit,1)
					};
            parameters[0].Value = model.FlowId;
            parameters[1].Value = model.FlowNo;
            parameters[2].Value = model.SortId;
            parameters[3].Value = model.FlowName;
            parameters[4].Value = model.Detail;
            parameters[5].Value = model.AutoName;
            parameters[6].Value = model.ManageUsers;
            parameters[7].Value = model.QueryUsers;
            parameters[8].Value = model.QueryItem;
            parameters[9].Value = model.AttachMaxSize;
            parameters[10].Value = model.ManageNames;
            parameters[11].Value = model.QueryNames;
            parameters[12].Value = model.FlowAttach;
            parameters[13].Value = model.CanStartUsers;
            parameters[14].Value = model.CanStartRoles;
            parameters[15].Value = model.CanStartRolesId;
            parameters[16].Value = model.CanStartNames;
            parameters[17].Value = model.EntId;
            parameters[18].Value = model.EntName;
            parameters[19].Value = model.IsPigeonhole;
            parameters[20].Value = model.PigeonholedSQL;
            parameters[21].Value = model.IsFreeFlow;
            parameters[22].Value = model.Creator;
            // Applies the same substitution of SqlDateTime.MinValue for an unset CreateTime as
            // Add_WorkFlow.
            parameters[23].Value = (model.CreateTime == DateTime.MinValue) ? Convert.ToDateTime(System.Data.SqlTypes.SqlDateTime.MinValue.ToString()) : model.CreateTime;
            parameters[24].Value = model.LaunchIsOpen;
            // An empty connection string falls back to the default ExecuteNonQuery overload.
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion
        
        #region  删除选择数据表相关的流程图及其他数据
        /// <summary>
        /// 删除选择数据表相关的流程图及其他数据
        /// </summary>
        public static bool RemoveEntityFromWorkFlow(int FlowId, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Unbinds the flow from its entity and deletes its WF_CanWriteField and
            // WF_NodeCondition rows in one batch. This is the same cleanup Update_WorkFlow
            // performs when a binding is removed.
            strSql.Append(@"
update [WF_FlowType] set [EntId]=null,[EntName]=null FROM [WF_FlowType] where FlowId=@FlowId
DELETE FROM [WF_CanWriteField]  WHERE  FlowId=@FlowId
DELETE FROM [WF_NodeCondition]  WHERE  FlowId=@FlowId");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId",SqlDbType.Int,4)};
            parameters[0].Value = FlowId;

            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion


        #region   更改绑定业务库
        /// <summary>
        /// 更改绑定业务库
        /// </summary>
        public static bool BindEntity2WorkFlow(int FlowId, int EntId, string EntName, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Sets only EntId and EntName. Unlike Update_WorkFlow, it does not map an EntId below
            // 1 to null and does not delete the WF_CanWriteField or WF_NodeCondition rows left by
            // a previous binding.
            strSql.Append("update WF_FlowType set [EntId]=@EntId,[EntName]=@EntName where FlowId=@FlowId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4),
					new SqlParameter("@EntId",SqlDbType.Int,4),
					new SqlParameter("@EntName", SqlDbType.VarChar,200)};
            parameters[0].Value = FlowId;
            parameters[1].Value =  EntId;
            parameters[2].Value = EntName;
            if (MyConnectionString != null && MyConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), MyConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion


        #region 获得加入工作流的创建人

        /// <summary>
        /// 获得加入工作流的创建人
        /// </summary>
        public static string GetCreator_WorkFlow(int FlowId, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // FlowId is an int, so concatenating it puts a plain number into the query.
            // ExecuteScalar1 hands the Creator value back as a string.
            strSql.Append("select top 1  [Creator]  from [WF_FlowType] where  [FlowId]=" + FlowId.ToString());
            if (MyConnectionString != null && MyConnectionString.Trim() != "")
                return DbHelperSQL.ExecuteScalar1(strSql.ToString(), MyConnectionString);
            else
                return DbHelperSQL.ExecuteScalar1(strSql.ToString());
        }
        #endregion


        #region 用户是否拥有启动流程的权限。

        /// <summary>
        /// 用户是否拥有启动流程的权限
        /// </summary>
        public static bool CheckStartupPower(int FlowId, string UserName, string MyConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // The count covers the flow row only when it also passes the permission test below, so
            // a result above 0 means the user may start this flow.
            strSql.Append("select top 1 count(*)  from [WF_FlowType] where  [FlowId]=@FlowId");
            // Both the stored list and the name are wrapped in commas so that only whole entries
            // match. With CanStartUsers "ann,bob", the string ",ann,bob," matches "%,bob,%" but
            // not "%,bo,%". Spaces at the ends of the column are trimmed, but spaces after a comma
            // inside the list are not.
            strSql.Append(" and (','+ltrim(rtrim([WF_FlowType].[CanStartUsers]))+',' like '%,'+@UserName+',%' ");
            // As an alternative, the user qualifies when any role name listed for them in
            // Ixmefen_UserRoleView appears as a whole comma-separated entry of CanStartRoles.
            strSql.Append(" or  exists(select * from Ixmefen_UserRoleView where ltrim(rtrim(Ixmefen_UserRoleView.UserName))=@UserName and ','+ltrim(rtrim([WF_FlowType].[CanStartRoles]))+',' like '%,'+ltrim(rtrim(Ixmefen_UserRoleView.[RoleName])) +',%') ");
            strSql.Append(")");

            SqlParameter[] parameters = {
					new SqlParameter("@FlowId", SqlDbType.Int,4),
                    new SqlParameter("@UserName", SqlDbType.VarChar,20)
                    };
            parameters[0].Value = FlowId;
            // A null UserName is sent as an empty string, and any other name is trimmed to fit the
            // VarChar parameter of size 20.
            parameters[1].Value = UserName == null ? "" : UserName.Trim();
            int ret = 0;
            if (MyConnectionString != null && MyConnectionString.Trim() != "")
                ret = DbHelperSQL.ExecuteScalar(strSql.ToString(), MyConnectionString, parameters);
            else
                ret = DbHelperSQL.ExecuteScalar(strSql.ToString(), parameters);
            if (ret > 0)
                return true;
            else
                return false;

        }
        #endregion

        #region 该用户是否具有启动流程的权限
        /// <summary>
        /// 该用户是否具有启动流程的权限
        /// </summary>
        public static bool CanStart(int FlowId, int UserId, int DeptId)
        {
            SqlParameter[] arParms ={
					new SqlParameter("@FlowId", SqlDbType.Int,4), 
                                new SqlParameter("@UserId", SqlDbType.Int,4), 
                                new SqlParameter("@DeptId", SqlDbType.Int,4)};
            arParms[0].Value = FlowId;
            arParms[1].Value = UserId;
            arParms[2].Value = DeptId;

            // Runs IxmefenRun_WF_FlowType_CanStart with the connection string from
            // ConnectString.GetConnectionString_ByWebConfig and "df" as the third argument. The
            // answer is true only when the first table has a row whose first cell
            // TypeConverter.StrToBool reads as true. No table or no row gives false.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowType_CanStart", arParms, "df", ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && TypeConverter.StrToBool(ds.Tables[0].Rows[0][0].ToString()) == true)
            {
                return true;
            }
            else
                return false;
        }
        #endregion

        #region 该用户是否具有回查权限
        /// <summary>
        /// 该用户是否具有回查权限
        /// </summary>
        public static bool CanQuery(int FlowId, int UserId, int DeptId)
        {
            SqlParameter[] arParms ={
					new SqlParameter("@FlowId", SqlDbType.Int,4), 
                                new SqlParameter("@UserId", SqlDbType.Int,4),
                                new SqlParameter("@DeptId", SqlDbType.Int,4)
                                };
            arParms[0].Value = FlowId;
            arParms[1].Value = UserId;
            arParms[2].Value = DeptId;

            // Runs IxmefenRun_WF_FlowType_CanQuery and reads the answer exactly as CanStart does,
            // from the first cell of the first row.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowType_CanQuery", arParms, "df", ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && TypeConverter.StrToBool(ds.Tables[0].Rows[0][0].ToString()) == true)
            {
                return true;
            }
            else
                return false;
        }
        #endregion
        
        #region  该用户是否具有设计权限
        /// <summary>
        /// 该用户是否具有设计权限
        /// </summary>
        public static bool CanDesign(int FlowId, int UserId, int DeptId)
        {
            SqlParameter[] arParms ={
					new SqlParameter("@FlowId", SqlDbType.Int,4), 
                                new SqlParameter("@UserId", SqlDbType.Int,4),
                                new SqlParameter("@DeptId", SqlDbType.Int,4)
                                };
            arParms[0].Value = FlowId;
            arParms[1].Value = UserId;
            arParms[2].Value = DeptId;

            // Runs IxmefenRun_WF_FlowType_CanDesign on the web-config connection. Any empty result
            // counts as no permission.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowType_CanDesign", arParms, "df", ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && TypeConverter.StrToBool(ds.Tables[0].Rows[0][0].ToString()) == true)
            {
                return true;
            }
            else
                return false;
        }
        #endregion



        #region     该用户是否能监控
        /// <summary>
        /// 该用户是否能监控
        /// </summary>
        public static bool CaMonitor(int FlowId, int UserId, int DeptId)
        {
            SqlParameter[] arParms ={
					new SqlParameter("@FlowId", SqlDbType.Int,4), 
                                new SqlParameter("@UserId", SqlDbType.Int,4),
                                new SqlParameter("@DeptId", SqlDbType.Int,4)
                                };
            arParms[0].Value = FlowId;
            arParms[1].Value = UserId;
            arParms[2].Value = DeptId;

            // Runs IxmefenRun_WF_FlowType_CaMonitor and reads its first cell as a bool, so a
            // missing row gives false.
            DataSet ds = DbHelperSQL.RunProcedure("IxmefenRun_WF_FlowType_CaMonitor", arParms, "df", ConnectString.GetConnectionString_ByWebConfig());
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && TypeConverter.StrToBool(ds.Tables[0].Rows[0][0].ToString()) == true)
            {
                return true;
            }
            else
                return false;
        }
        #endregion
        

	}
}
