/*
 * Reads and writes rows of the SQL Server table WF_FlowRunPrcs through static methods that build
 * SQL text and hand it to DbHelperSQL. Most of them pick the helper overload that takes
 * myConnectionString when that string is non-empty, and the overload without one when it is null
 * or "". Key-based reads and deletes, and the by-RunId, by-FlowId and by-NodeId helpers, bind
 * their values as SqlParameters. The list, count, paging and cache-filter methods instead splice
 * caller text into the statement after passing it through GalroliaHelper. ConvertToObj and
 * ConvertObjToEntityList turn result rows into Model.WF_FlowRunPrcs objects, and GetSqlParameter
 * plus the GetSqlString_ builders feed both the immediate Add/Update calls and the CommandInfo
 * objects used for batches. Instance methods forward to the static ones with the ConnectionString
 * field, and the last group answers from a whole-table DataTable held in Ixmefen.Cache.Caches.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Model;
using Ixmefen.DBUtility;//Please add references
using Ixmefen.Cache;
using Ixmefen.Common;
namespace Ixmefen.DAL
{
    /// <summary>
    /// 《业务字典》表[WF_FlowRunPrcs]的数据访问类:ADO.NET+SQL
    /// </summary>
    public class WF_FlowRunPrcs
    {
        /// <summary>
        /// 基本的构造函数
        /// </summary>
        public WF_FlowRunPrcs()
        {
            // With the empty string, the instance wrappers hand "" to the static methods. For most
            // of those methods that selects the DbHelperSQL overload that takes no connection
            // string.
            this.ConnectionString = "";

        }

        /// <summary>
        /// The instance wrappers further down pass this value as myConnectionString on every call,
        /// so one instance keeps all of its reads and writes on the database this string names.
        /// </summary>
        public WF_FlowRunPrcs(string connectionString)
        {
            this.ConnectionString = connectionString;
        }
        #region  基础方法


        #region  获取静态常量
        /// <summary>
        /// 《业务字典》表的排序字段
        /// </summary>
        public const string OrderByStr = "  order by  RunId asc ,PrcsId asc ";
        /// <summary>
        /// 《业务字典》表的主键字段
        /// </summary>
        public const string KeyField ="PrcsId";

        /// <summary>
        /// 《业务字典》的表名
        /// </summary>
        public const string TableName = "WF_FlowRunPrcs";
        #endregion
        #region  成员属性
        /// <summary>
        /// 与数据库连接的字符串
        /// </summary>
	    public string ConnectionString = "";
        #endregion


        #region   GetMaxIdFunctions
        /// <summary>
        /// 获取排序字段的最大值
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // KeyField is "PrcsId" and TableName is "WF_FlowRunPrcs", so the maximum is taken over
            // the PrcsId column. The same null-or-empty test that chooses between the two helper
            // overloads recurs in most methods of this class.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);

        }
        #endregion


        #region   GetCountFunctions
        /// <summary>
        /// 根据条件获取数据条目
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The row count is taken on the client: every column of every matching row is loaded
            // into a DataSet, and only its row count is returned, so the cost grows with the
            // number of matching rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]  from [WF_FlowRunPrcs]");
            // strWhere is raw predicate text without the WHERE keyword, and the string returned by
            // RemoveUnSafeOfSql is what gets concatenated. For example, "RunId=7" produces "...
            // from [WF_FlowRunPrcs] where RunId=7".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Trim is applied to the helper's result, so a condition made only of spaces leaves
            // the query unfiltered and the whole table is counted.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // The result is the number of rows in the first table of the returned DataSet. For
            // example, three rows that match the condition give 3.
            return ds.Tables[0].Rows.Count;

        }
        #endregion
        #region   ExistsFunctions
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int prcsId,string myConnectionString)
        {
            // count(1) with a typed Int parameter asks whether any row has this PrcsId, whatever
            // its RunId. How the scalar is turned into a bool is left to DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [WF_FlowRunPrcs]");
            strSql.Append(" where [PrcsId]=@PrcsId ");
            SqlParameter[] parameters =
            {
			new SqlParameter("@PrcsId", SqlDbType.Int,4)         
            };
            // The parameter value is filled in before the overload is chosen, so both branches
            // receive the same prepared array.
            parameters[0].Value = prcsId; if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据某字段来判断记录是否存在
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the field value go through two different GalroliaHelper methods.
            // The cleaned pair, isInt and TableName are then given to DbHelperSQL.Exists, which
            // builds the statement itself.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 根据条件判断记录是否存在，使用表默认的连接字符串进行查询
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static bool Exists(string strWhere)
        {
            // This overload has no connection-string argument.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The connection comes from ConnectString.GetConnectionString_ByWebConfig, so the
            // ConnectionString field of an instance has no effect on this check.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());

        }



        #endregion


        #region ConvertToObj
        /// <summary>
        /// 把DataRow数据行的各列，转换成实体对象的各个属性
        /// </summary>
        /// <param name="dr">DataRow数据行</param>
        /// <returns>实体对象</returns>
        public static Ixmefen.Model.WF_FlowRunPrcs ConvertToObj(DataRow dr)
        {
            // The new object is returned only when dr is non-null. A null row yields null, not an
            // empty model, so callers of ConvertToObj must test for null.
            Ixmefen.Model.WF_FlowRunPrcs ret = new Ixmefen.Model.WF_FlowRunPrcs();

            if (dr != null)
            {
                // Each column is read by name through ToString().Trim(). A DBNull field therefore
                // becomes "" before conversion: string properties receive "", and numeric
                // properties receive whatever TypeConverter.StrToInt returns for "". Every SELECT
                // that feeds this method must include all of these column names, or the DataRow
                // indexer throws ArgumentException.
                ret.PrcsId = TypeConverter.StrToInt(dr["PrcsId"].ToString().Trim());
                ret.RunId = TypeConverter.StrToInt(dr["RunId"].ToString().Trim());
                ret.RunName = dr["RunName"].ToString().Trim();
                ret.FlowId = TypeConverter.StrToInt(dr["FlowId"].ToString().Trim());
                ret.FlowName = dr["FlowName"].ToString().Trim();
                ret.NodeId = TypeConverter.StrToInt(dr["NodeId"].ToString().Trim());
                ret.PrcsName = dr["PrcsName"].ToString().Trim();
                ret.MainUserId = TypeConverter.StrToInt(dr["MainUserId"].ToString().Trim());
                ret.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                ret.UserName = dr["UserName"].ToString().Trim();
                ret.DealIds = dr["DealIds"].ToString().Trim();
                // The four time columns pass DateTime.MinValue as the fallback. GetSqlParameter
                // turns that same value into DBNull, so if StrToDateTime returns the fallback for
                // the "" of a NULL column, the time is written back as NULL after a
                // read-modify-write.
                ret.AcceptTime = TypeConverter.StrToDateTime(dr["AcceptTime"].ToString().Trim(), DateTime.MinValue);
                ret.PrcsTime = TypeConverter.StrToDateTime(dr["PrcsTime"].ToString().Trim(), DateTime.MinValue);
                ret.DeliverTime = TypeConverter.StrToDateTime(dr["DeliverTime"].ToString().Trim(), DateTime.MinValue);
                ret.DeadTime = TypeConverter.StrToDateTime(dr["DeadTime"].ToString().Trim(), DateTime.MinValue);
                ret.PrcsFlag = TypeConverter.StrToInt(dr["PrcsFlag"].ToString().Trim());
                ret.NextPrcsId = TypeConverter.StrToInt(dr["NextPrcsId"].ToString().Trim());
                ret.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                // SqlClient returns bit columns as bool, whose text is "True" or "False". That
                // text is what StrToBool receives for FirstManFlag, FirstStepFlag and IsRebut.
                ret.FirstManFlag = TypeConverter.StrToBool(dr["FirstManFlag"].ToString().Trim());
                ret.Step = TypeConverter.StrToInt(dr["Step"].ToString().Trim());
                ret.FirstStepFlag = TypeConverter.StrToBool(dr["FirstStepFlag"].ToString().Trim());
                ret.IsRebut = TypeConverter.StrToBool(dr["IsRebut"].ToString().Trim());
                ret.PrcsStep = TypeConverter.StrToInt(dr["PrcsStep"].ToString().Trim());
                ret.PrcsUsers = dr["PrcsUsers"].ToString().Trim();
                ret.PrcsRoles = dr["PrcsRoles"].ToString().Trim();
                ret.CreatorName = dr["CreatorName"].ToString().Trim();
                ret.EntId = TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                ret.EntName = dr["EntName"].ToString().Trim();
                ret.TransactorS = dr["TransactorS"].ToString().Trim();
                ret.WorkCreatorId = TypeConverter.StrToInt(dr["WorkCreatorId"].ToString().Trim());
                ret.Pointx = TypeConverter.StrToInt(dr["Pointx"].ToString().Trim());
                ret.Pointy = TypeConverter.StrToInt(dr["Pointy"].ToString().Trim());
                ret.NodeType = TypeConverter.StrToInt(dr["NodeType"].ToString().Trim());
                ret.ApproveType = TypeConverter.StrToInt(dr["ApproveType"].ToString().Trim());
                ret.ToNextType = TypeConverter.StrToInt(dr["ToNextType"].ToString().Trim());
                ret.ArriveType = TypeConverter.StrToInt(dr["ArriveType"].ToString().Trim());
                // NotifyMode, NotifyType and NotifyContent are kept as trimmed text. Trim also
                // removes any leading or trailing spaces that were stored in the database, so a
                // value written back after a read loses them.
                ret.NotifyMode = dr["NotifyMode"].ToString().Trim();
                ret.NotifyType = dr["NotifyType"].ToString().Trim();
                ret.NotifyContent = dr["NotifyContent"].ToString().Trim();
                ret.TurnFlowId = TypeConverter.StrToInt(dr["TurnFlowId"].ToString().Trim());
                ret.TurnFlowRunId = TypeConverter.StrToInt(dr["TurnFlowRunId"].ToString().Trim());
                ret.Feedback = dr["Feedback"].ToString().Trim();
                ret.CreatorBoss = dr["CreatorBoss"].ToString().Trim();
                ret.PositionDept = dr["PositionDept"].ToString().Trim();
                ret.Creator = TypeConverter.StrToInt(dr["Creator"].ToString().Trim());
                ret.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());


                return ret;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 把数据集转换成实体列表
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>业务字典实体列表</returns>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The list holds one entry per element of drs, in the same order. A null element
            // becomes a null entry because ConvertToObj returns null for it. drs itself must be
            // non-null, since its Length is read at once.
            List<Ixmefen.Model.WF_FlowRunPrcs> listUser = new List<Ixmefen.Model.WF_FlowRunPrcs>();
            Ixmefen.Model.WF_FlowRunPrcs model = new Ixmefen.Model.WF_FlowRunPrcs();


            // An empty array yields an empty list, not null. This is how the GetModelList_by*
            // methods return nothing when no rows match.
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                listUser.Add(model);
            }
            return listUser;
        }

        #endregion

        #region GetSqlParameter
        /// <summary>
        /// 获取交易的sql参数数组对象
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <returns>交易的sql参数数组对象</returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.WF_FlowRunPrcs model)
        {
            // The position in this array is the contract. Indices 0 to 45 follow the table's
            // column order, and the assignments below use those indices, so inserting a parameter
            // in the middle shifts every later value. A size of -1 on TransactorS and Feedback is
            // SqlClient's marker for varchar(max).
            SqlParameter[] parms ={
			new SqlParameter("@PrcsId",SqlDbType.Int,4),
			new SqlParameter("@RunId",SqlDbType.Int,4),
			new SqlParameter("@RunName",SqlDbType.VarChar,100),
			new SqlParameter("@FlowId",SqlDbType.Int,4),
			new SqlParameter("@FlowName",SqlDbType.VarChar,100),
			new SqlParameter("@NodeId",SqlDbType.Int,4),
			new SqlParameter("@PrcsName",SqlDbType.VarChar,100),
			new SqlParameter("@MainUserId",SqlDbType.Int,4),
			new SqlParameter("@UserId",SqlDbType.Int,4),
			new SqlParameter("@UserName",SqlDbType.VarChar,30),
			new SqlParameter("@DealIds",SqlDbType.VarChar,500),
			new SqlParameter("@AcceptTime",SqlDbType.DateTime),
			new SqlParameter("@PrcsTime",SqlDbType.DateTime),
			new SqlParameter("@DeliverTime",SqlDbType.DateTime),
			new SqlParameter("@DeadTime",SqlDbType.DateTime),
			new SqlParameter("@PrcsFlag",SqlDbType.TinyInt,1),
			new SqlParameter("@NextPrcsId",SqlDbType.Int,4),
			new SqlParameter("@ParentId",SqlDbType.Int,4),
			new SqlParameter("@FirstManFlag",SqlDbType.Bit,1),
			new SqlParameter("@Step",SqlDbType.Int,4),
			new SqlParameter("@FirstStepFlag",SqlDbType.Bit,1),
			new SqlParameter("@IsRebut",SqlDbType.Bit,1),
			new SqlParameter("@PrcsStep",SqlDbType.Int,4),
			new SqlParameter("@PrcsUsers",SqlDbType.VarChar,1000),
			new SqlParameter("@PrcsRoles",SqlDbType.VarChar,1000),
			new SqlParameter("@CreatorName",SqlDbType.VarChar,50),
			new SqlParameter("@EntId",SqlDbType.Int,4),
			new SqlParameter("@EntName",SqlDbType.VarChar,500),
			new SqlParameter("@TransactorS",SqlDbType.VarChar,-1),
			new SqlParameter("@WorkCreatorId",SqlDbType.Int,4),
			new SqlParameter("@Pointx",SqlDbType.Int,4),
			new SqlParameter("@Pointy",SqlDbType.Int,4),
			new SqlParameter("@NodeType",SqlDbType.TinyInt,1),
			new SqlParameter("@ApproveType",SqlDbType.TinyInt,1),
			new SqlParameter("@ToNextType",SqlDbType.TinyInt,1),
			new SqlParameter("@ArriveType",SqlDbType.TinyInt,1),
			new SqlParameter("@NotifyMode",SqlDbType.VarChar,80),
			new SqlParameter("@NotifyType",SqlDbType.VarChar,80),
			new SqlParameter("@NotifyContent",SqlDbType.VarChar,300),
			new SqlParameter("@TurnFlowId",SqlDbType.Int,4),
			new SqlParameter("@TurnFlowRunId",SqlDbType.Int,4),
			new SqlParameter("@Feedback",SqlDbType.VarChar,-1),
			new SqlParameter("@CreatorBoss",SqlDbType.VarChar,100),
			new SqlParameter("@PositionDept",SqlDbType.VarChar,50),
			new SqlParameter("@Creator",SqlDbType.Int,4),
			new SqlParameter("@AccountId",SqlDbType.Int,4)};



            // The built-in insert statement has no @PrcsId placeholder, but the built-in update
            // uses it in its WHERE clause, so the same array serves both statements.
            parms[0].Value = model.PrcsId;
            // A model whose PrcsId is below 1 marks the parameter InputOutput so the executed
            // command can write into it. For example, a new model with PrcsId 0 gets InputOutput,
            // while PrcsId 15 stays a plain input.
            if (model.PrcsId < 1) parms[0].Direction = ParameterDirection.InputOutput;

            parms[1].Value = model.RunId;
            parms[2].Value = model.RunName;
            parms[3].Value = model.FlowId;
            parms[4].Value = model.FlowName;
            parms[5].Value = model.NodeId;
            parms[6].Value = model.PrcsName;
            parms[7].Value = model.MainUserId;
            parms[8].Value = model.UserId;
            parms[9].Value = model.UserName;
            // String properties are assigned without null handling. SqlClient treats a null Value
            // (as opposed to DBNull.Value) as a parameter that was not supplied, so a text command
            // fails if such a property is null.
            parms[10].Value = model.DealIds;
            // DateTime.MinValue is the marker for "no time", and it is sent as DBNull. This also
            // keeps the value out of SQL Server datetime, whose range starts in the year 1753 and
            // cannot hold DateTime.MinValue.
            if (model.AcceptTime != DateTime.MinValue)
                parms[11].Value = model.AcceptTime;
            else
                parms[11].Value = DBNull.Value;
            if (model.PrcsTime != DateTime.MinValue)
                parms[12].Value = model.PrcsTime;
            else
                parms[12].Value = DBNull.Value;
            if (model.DeliverTime != DateTime.MinValue)
                parms[13].Value = model.DeliverTime;
            else
                parms[13].Value = DBNull.Value;
            if (model.DeadTime != DateTime.MinValue)
                parms[14].Value = model.DeadTime;
            else
                parms[14].Value = DBNull.Value;
            // PrcsFlag, NodeType, ApproveType, ToNextType and ArriveType go into TinyInt
            // parameters. A model value outside 0 to 255 fails when the command is sent, not here.
            parms[15].Value = model.PrcsFlag;
            parms[16].Value = model.NextPrcsId;
            parms[17].Value = model.ParentId;
            // Bool properties go into Bit parameters, which SQL Server stores as 1 or 0.
            parms[18].Value = model.FirstManFlag;
            parms[19].Value = model.Step;
            parms[20].Value = model.FirstStepFlag;
            parms[21].Value = model.IsRebut;
            parms[22].Value = model.PrcsStep;
            parms[23].Value = model.PrcsUsers;
            parms[24].Value = model.PrcsRoles;
            parms[25].Value = model.CreatorName;
            parms[26].Value = model.EntId;
            parms[27].Value = model.EntName;
            parms[28].Value = model.TransactorS;
            parms[29].Value = model.WorkCreatorId;
            parms[30].Value = model.Pointx;
            parms[31].Value = model.Pointy;
            parms[32].Value = model.NodeType;
            parms[33].Value = model.ApproveType;
            parms[34].Value = model.ToNextType;
            parms[35].Value = model.ArriveType;
            parms[36].Value = model.NotifyMode;
            parms[37].Value = model.NotifyType;
            parms[38].Value = model.NotifyContent;
            parms[39].Value = model.TurnFlowId;
            parms[40].Value = model.TurnFlowRunId;
            parms[41].Value = model.Feedback;
            parms[42].Value = model.CreatorBoss;
            parms[43].Value = model.PositionDept;
            parms[44].Value = model.Creator;
            parms[45].Value = model.AccountId;

            // A new array of new SqlParameter objects is built on every call. This matters because
            // a SqlParameter can belong to only one SqlParameterCollection, so each CommandInfo in
            // a batch needs its own set.
            return parms;
        }
        #endregion



        #region GetSqlString

        /// <summary>
        /// 获取插入语句的sql字符串
        /// </summary>
        /// <param name="strSQL">插入的sql语句</param>
        /// <returns>返回插入语句的sql字符串</returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the built-in statement, and any other text is used
            // verbatim, so custom SQL must use GetSqlParameter's @ names. The built-in statement
            // inserts the 45 non-key columns and then runs select @@IDENTITY, so the new key comes
            // back as the single scalar that Add reads.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into WF_FlowRunPrcs ( 
 [RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId] 
) values (
 @RunId,@RunName,@FlowId,@FlowName,@NodeId,@PrcsName,@MainUserId,@UserId,@UserName,@DealIds,@AcceptTime,@PrcsTime,@DeliverTime,@DeadTime,@PrcsFlag,@NextPrcsId,@ParentId,@FirstManFlag,@Step,@FirstStepFlag,@IsRebut,@PrcsStep,@PrcsUsers,@PrcsRoles,@CreatorName,@EntId,@EntName,@TransactorS,@WorkCreatorId,@Pointx,@Pointy,@NodeType,@ApproveType,@ToNextType,@ArriveType,@NotifyMode,@NotifyType,@NotifyContent,@TurnFlowId,@TurnFlowRunId,@Feedback,@CreatorBoss,@PositionDept,@Creator,@AccountId 
) 
 ;select @@IdENTITY ";
            // A fresh StringBuilder is returned so a caller can append to it without affecting
            // later calls.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取修改语句的sql字符串
        /// </summary>
        /// <param name="strSQL">修改的sql语句</param>
        /// <returns>返回更新语句的sql字符串</returns>

        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The built-in update sets every non-key column and matches on both PrcsId and RunId.
            // For example, a model with PrcsId 12 and RunId 7 updates only that row. If the
            // model's RunId is changed to 8, the WHERE clause looks for PrcsId 12 with RunId 8, so
            // this statement cannot move a row to another run.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update WF_FlowRunPrcs set [RunId]=@RunId,[RunName]=@RunName,[FlowId]=@FlowId,[FlowName]=@FlowName,[NodeId]=@NodeId,
[PrcsName]=@PrcsName,[MainUserId]=@MainUserId,[UserId]=@UserId,[UserName]=@UserName,[DealIds]=@DealIds,
[AcceptTime]=@AcceptTime,[PrcsTime]=@PrcsTime,[DeliverTime]=@DeliverTime,[DeadTime]=@DeadTime,[PrcsFlag]=@PrcsFlag,
[NextPrcsId]=@NextPrcsId,[ParentId]=@ParentId,[FirstManFlag]=@FirstManFlag,[Step]=@Step,[FirstStepFlag]=@FirstStepFlag,
[IsRebut]=@IsRebut,[PrcsStep]=@PrcsStep,[PrcsUsers]=@PrcsUsers,[PrcsRoles]=@PrcsRoles,[CreatorName]=@CreatorName,
[EntId]=@EntId,[EntName]=@EntName,[TransactorS]=@TransactorS,[WorkCreatorId]=@WorkCreatorId,[Pointx]=@Pointx,
[Pointy]=@Pointy,[NodeType]=@NodeType,[ApproveType]=@ApproveType,[ToNextType]=@ToNextType,[ArriveType]=@ArriveType,
[NotifyMode]=@NotifyMode,[NotifyType]=@NotifyType,[NotifyContent]=@NotifyContent,[TurnFlowId]=@TurnFlowId,[TurnFlowRunId]=@TurnFlowRunId,
[Feedback]=@Feedback,[CreatorBoss]=@CreatorBoss,[PositionDept]=@PositionDept,[Creator]=@Creator,[AccountId]=@AccountId

 where [PrcsId]=@PrcsId and [RunId]=@RunId";
            return new StringBuilder(strSQL);
        }

        #endregion






        #region   InsertFunctions

        /// <summary>
        /// Puts a single insert command into a list for callers that run several CommandInfo
        /// objects together. Unlike the update and delete builders, it passes no EffentNextType.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.WF_FlowRunPrcs modelObj, string strInsertSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();

            // The SQL text is built before the parameters, and a null or blank strInsertSQL
            // selects the built-in insert text that ends with select @@IDENTITY.
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return list;
        }

        #endregion

        #region   UpdateFunctions

        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.WF_FlowRunPrcs modelObj, string strUpdateSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();

            // The update command carries EffentNextType.SolicitationEvent. What that flag changes
            // is decided by whatever code executes the CommandInfo list.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));

            return list;
        }
        #region GetSqlCommand
        /// <summary>
        /// 获取SqlCommand对象，用于填充SqlCommand属性及参数数组对象
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref System.Data.SqlClient.SqlCommand cmd, Ixmefen.Model.WF_FlowRunPrcs model)
        {
            // The order of the two calls is required. AddParameters creates or clears the
            // collection and adds the 46 parameters in a fixed order, and SetParameters then fills
            // them by index. Calling SetParameters on a command with a different parameter set
            // writes values into the wrong slots or throws ArgumentOutOfRangeException. The method
            // returns true whenever it returns.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }


        /// <summary>
        /// 为 SqlCommand 对象添加参数
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="model">实体对象</param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunPrcs model)
        {
            // cmd is passed by ref, so a command created here replaces the caller's null.
            // CommandText and Connection are not set here and remain the caller's job.
            if (cmd == null) cmd = new System.Data.SqlClient.SqlCommand();

            // Clearing first guarantees that indices 0 to 45 line up with SetParameters even when
            // the command was filled before.
            cmd.Parameters.Clear();

            // Names, types, sizes and order mirror GetSqlParameter, so a change to a column must
            // be made in both lists.
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PrcsId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RunId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@RunName", System.Data.SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FlowId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FlowName", System.Data.SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NodeId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PrcsName", System.Data.SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@MainUserId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UserId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@UserName", System.Data.SqlDbType.VarChar, 30));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DealIds", System.Data.SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AcceptTime", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PrcsTime", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DeliverTime", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@DeadTime", System.Data.SqlDbType.DateTime));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PrcsFlag", System.Data.SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NextPrcsId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ParentId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FirstManFlag", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Step", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@FirstStepFlag", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@IsRebut", System.Data.SqlDbType.Bit, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PrcsStep", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PrcsUsers", System.Data.SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PrcsRoles", System.Data.SqlDbType.VarChar, 1000));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreatorName", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@EntName", System.Data.SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TransactorS", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@WorkCreatorId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Pointx", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Pointy", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NodeType", System.Data.SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ApproveType", System.Data.SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ToNextType", System.Data.SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@ArriveType", System.Data.SqlDbType.TinyInt, 1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NotifyMode", System.Data.SqlDbType.VarChar, 80));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NotifyType", System.Data.SqlDbType.VarChar, 80));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@NotifyContent", System.Data.SqlDbType.VarChar, 300));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TurnFlowId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TurnFlowRunId", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Feedback", System.Data.SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@CreatorBoss", System.Data.SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@PositionDept", System.Data.SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@Creator", System.Data.SqlDbType.Int, 4));
            cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@AccountId", System.Data.SqlDbType.Int, 4));




            return true;
        }

        /// <summary>
        /// 为 SqlCommand 对象设置各个参数的值到值数组中
        /// </summary>
        /// <param name="cmd">SqlCommand对象</param>
        /// <param name="model">实体对象</param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref System.Data.SqlClient.SqlCommand cmd, ref Ixmefen.Model.WF_FlowRunPrcs model)
        {
            // Unlike GetSqlParameter, this method never changes the direction of @PrcsId. It stays
            // an input whatever PrcsId holds, so nothing is written back through it.
            cmd.Parameters[0].Value = model.PrcsId;
            cmd.Parameters[1].Value = model.RunId;
            cmd.Parameters[2].Value = model.RunName;
            cmd.Parameters[3].Value = model.FlowId;
            cmd.Parameters[4].Value = model.FlowName;
            cmd.Parameters[5].Value = model.NodeId;
            cmd.Parameters[6].Value = model.PrcsName;
            cmd.Parameters[7].Value = model.MainUserId;
            cmd.Parameters[8].Value = model.UserId;
            cmd.Parameters[9].Value = model.UserName;
            cmd.Parameters[10].Value = model.DealIds;
            // The same DateTime.MinValue-to-DBNull rule as GetSqlParameter applies here, so both
            // paths store an unset time as NULL.
            if (model.AcceptTime != DateTime.MinValue)
                cmd.Parameters[11].Value = model.AcceptTime;
            else
                cmd.Parameters[11].Value = DBNull.Value;
            if (model.PrcsTime != DateTime.MinValue)
                cmd.Parameters[12].Value = model.PrcsTime;
            else
                cmd.Parameters[12].Value = DBNull.Value;
            if (model.DeliverTime != DateTime.MinValue)
                cmd.Parameters[13].Value = model.DeliverTime;
            else
                cmd.Parameters[13].Value = DBNull.Value;
            if (model.DeadTime != DateTime.MinValue)
                cmd.Parameters[14].Value = model.DeadTime;
            else
                cmd.Parameters[14].Value = DBNull.Value;
            cmd.Parameters[15].Value = model.PrcsFlag;
            cmd.Parameters[16].Value = model.NextPrcsId;
            cmd.Parameters[17].Value = model.ParentId;
            cmd.Parameters[18].Value = model.FirstManFlag;
            cmd.Parameters[19].Value = model.Step;
            cmd.Parameters[20].Value = model.FirstStepFlag;
            cmd.Parameters[21].Value = model.IsRebut;
            cmd.Parameters[22].Value = model.PrcsStep;
            cmd.Parameters[23].Value = model.PrcsUsers;
            cmd.Parameters[24].Value = model.PrcsRoles;
            cmd.Parameters[25].Value = model.CreatorName;
            cmd.Parameters[26].Value = model.EntId;
            cmd.Parameters[27].Value = model.EntName;
            // TransactorS and Feedback were added with size -1, so their text is sent as
            // varchar(max) and is not cut to a fixed length.
            cmd.Parameters[28].Value = model.TransactorS;
            cmd.Parameters[29].Value = model.WorkCreatorId;
            cmd.Parameters[30].Value = model.Pointx;
            cmd.Parameters[31].Value = model.Pointy;
            cmd.Parameters[32].Value = model.NodeType;
            cmd.Parameters[33].Value = model.ApproveType;
            cmd.Parameters[34].Value = model.ToNextType;
            cmd.Parameters[35].Value = model.ArriveType;
            cmd.Parameters[36].Value = model.NotifyMode;
            cmd.Parameters[37].Value = model.NotifyType;
            cmd.Parameters[38].Value = model.NotifyContent;
            cmd.Parameters[39].Value = model.TurnFlowId;
            cmd.Parameters[40].Value = model.TurnFlowRunId;
            cmd.Parameters[41].Value = model.Feedback;
            cmd.Parameters[42].Value = model.CreatorBoss;
            cmd.Parameters[43].Value = model.PositionDept;
            cmd.Parameters[44].Value = model.Creator;
            cmd.Parameters[45].Value = model.AccountId;


            return true;
        }

        #endregion

        #endregion





        #region     DeleteFunctions

        /// <summary>
        /// Wraps the two-key delete CommandInfo in a one-element list.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int prcsId, int runId)
        {
            List<CommandInfo> list = new List<CommandInfo>();

            list.Add(GetCommandInfo_Delete(prcsId, runId));

            return list;
        }

        /// <summary>
        /// Deleting by PrcsId alone matches every row with that PrcsId, whatever its RunId.
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int prcsId)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(prcsId));
            return list;
        }







        #endregion


        #region    基于参数的sql语句操作
        /// <summary>
        /// 新增操作，返回SqlCommand命令对象
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.WF_FlowRunPrcs modelObj, string strInsertSQL)
        {
            // Returns the same command that GetSqlCmdList_Insert puts into its list, without the
            // list around it. The rule that blank SQL selects the built-in text applies here too.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        #region     UpdateFunctions

        /// <summary>
        ///  修改一条数据
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.WF_FlowRunPrcs modelObj, string strUpdateSQL)
        {
            // Uses the same built-in or verbatim update text and the same parameters as Update,
            // but defers execution to whoever runs the CommandInfo.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);

        }
        #endregion
        #region     DeleteFunctions

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        public static CommandInfo GetCommandInfo_Delete(int prcsId, int runId)
        {
            // Both keys narrow the delete to at most the rows with this PrcsId and RunId pair.
            string strSql = "delete  From [WF_FlowRunPrcs]  where [PrcsId]=@PrcsId and [RunId]=@RunId ";

            // @RunId is declared without a size. For Int the size is fixed by the type, so leaving
            // it out changes nothing.
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4),
			new SqlParameter("@RunId",SqlDbType.Int)};

            parameters[0].Value = prcsId;
            parameters[1].Value = runId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);

        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        public static CommandInfo GetCommandInfo_Delete(int prcsId)
        {
            // Only PrcsId is matched, so every run's row carrying this PrcsId is removed when the
            // command executes.
            string strSql = "delete  From [WF_FlowRunPrcs]  where [PrcsId]=@PrcsId ";

            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4)};

            parameters[0].Value = prcsId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);

        }


        #endregion
        #endregion

        #region 增，删，改

        #region   InsertFunctions
        /// <summary>
        ///  增加一条数据,并返回插入后的主键值
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        /// <returns>插入后的主键值</returns>
        public static int Add(Ixmefen.Model.WF_FlowRunPrcs model, string strAddSQL, string myConnectionString)
        {

            // When strAddSQL is null or blank, the text ends with select @@IDENTITY, so GetSingle
            // returns the new identity. Custom text must end with its own select of the key for
            // the return value to mean anything.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);

            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar is reported as -1, so -1 means no value came back. Otherwise
            // Convert.ToInt32 converts the scalar; @@IDENTITY is numeric and arrives as a decimal,
            // so 57m becomes 57.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        public static int Add(Ixmefen.Model.WF_FlowRunPrcs model, string myConnectionString)
        {
            // Passing null as the SQL text selects the built-in insert statement.
            return Add(model, null, myConnectionString);
        }


        #endregion

        #region     UpdateFunctions

        /// <summary>
        ///  修改一条数据
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        /// <returns></returns>
        public static bool Update(Ixmefen.Model.WF_FlowRunPrcs model, string strUpdateSQL, string myConnectionString)
        {

            // The result is whatever bool DbHelperSQL.ExecuteNonQuery reports for the built-in or
            // custom update text.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }


        public static bool Update(Ixmefen.Model.WF_FlowRunPrcs model, string myConnectionString)
        {
            // Passing null as the SQL text selects the built-in update, which matches on both
            // PrcsId and RunId.
            return Update(model, null, myConnectionString);
        }

        #endregion

        #region     DeleteFunctions

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        public static bool Delete(int prcsId, int runId, string myConnectionString)
        {

            // The two-key delete removes at most the rows that carry both values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId and [RunId]=@RunId ");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4),
			new SqlParameter("@RunId",SqlDbType.Int)};

            parameters[0].Value = prcsId;
            parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        public static bool Delete(int prcsId, string myConnectionString)
        {

            // Only PrcsId is matched, so rows with this PrcsId in every run are removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId ");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4)};

            parameters[0].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }


        /// <summary>
        /// 删除所有数据
        /// </summary>
        /// <param name="WF_FlowRunPrcsModel">实体对象</param>
        public static bool DeleteAll(string myConnectionString)
        {

            // There is no WHERE clause, so every row of WF_FlowRunPrcs is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcs] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }


        #endregion


        #endregion












        #region  GetModelFunctions

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunPrcs GetModel(int prcsId, int runId, string myConnectionString)
        {

            // top 1 with both keys returns at most one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   from [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId and [RunId]=@RunId ");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4),
			new SqlParameter("@RunId",SqlDbType.Int)};

            parameters[0].Value = prcsId;
            parameters[1].Value = runId;

            Ixmefen.Model.WF_FlowRunPrcs model = new Ixmefen.Model.WF_FlowRunPrcs();
            // The connection string goes straight to DbHelperSQL.Query with no empty-string test,
            // unlike most methods here, so "" reaches the helper as it is.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // No DataSet, no table or no row all give null. Otherwise the first row is converted,
            // and the model created above is replaced by that result.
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



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.WF_FlowRunPrcs GetModel(int prcsId, string myConnectionString)
        {

            // With only PrcsId in the WHERE clause and no ORDER BY, the query does not fix which
            // row top 1 returns when several runs share the PrcsId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   from [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId ");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4)};

            parameters[0].Value = prcsId;

            Ixmefen.Model.WF_FlowRunPrcs model = new Ixmefen.Model.WF_FlowRunPrcs();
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

        #region   GetListFunctions

        #region   GetListFunctions
        /// <summary>
        /// 获取满足指定条件的数据集
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column, and every row when the condition is empty, sorted by RunId and
            // then PrcsId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Whether the cleaned condition counts as empty is decided by Utils.StrIsNullOrEmpty.
            // When it is not empty, it is appended after WHERE.
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }

            // OrderByStr is a non-empty constant, so this test is true on every call and the
            // ordering is always appended.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 获取满足指定条件的数据集
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // This overload lets strWhere refer to @ names whose values arrive in cmdParms. The
            // by-RunId, by-FlowId and by-NodeId helpers call it with conditions such as
            // "[RunId]=@RunId", so their values are bound rather than spliced.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (Utils.StrIsNullOrEmpty(strWhere) == false)
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // The parameterised DbHelperSQL.Query overload is used here, not Query_MyConnString,
            // so cmdParms travel with the statement.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }


        /// <summary>
        /// 获取满足指定条件的数据集
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is spliced after "select", so it must be a column list such as
            // "[PrcsId],[RunName]". Rows that lack any column ConvertToObj reads cannot be passed
            // to it. strOrderBy must omit the ORDER BY keyword, which is added here: "RunId desc"
            // becomes " Order by RunId desc".
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into TOP as decimal text, and there is no ORDER BY, so the query does
            // not fix which n rows are returned. For example, n 5 gives "select top 5 ...".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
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
        #endregion
        #endregion

        #region ModelListFunction
        /// <summary>
        /// Unlike the GetModelList_by* methods, this one returns null, not an empty list, when no
        /// row matches, so callers must test for null.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetModelList(string strWhere, string myConnectionString)
        {

            DataSet ds = GetList(strWhere, myConnectionString);

            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            //转实体列表
            DataRow[] drs = ds.Tables[0].Select();

            // Select() with no filter copies every row of the first table into an array, and
            // ConvertObjToEntityList then turns each one into a model.
            return ConvertObjToEntityList(ref drs);

        }

        #endregion




        #region  分页查询


        #region GetListByPD

        #endregion
        #region   Query
        /// <summary>
        ///  easyui使用方式
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is a zero-based row offset and limit is the page size. A negative start is
            // treated as 0, which gives the first page.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no skipping: it is the first limit rows of the filtered set, in
            // OrderByStr order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunPrcs] ");

                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages drop the first start keys of the same filtered, ordered set. For
                // example, start 20 and limit 10 exclude the first 20 PrcsId values and return the
                // next 10 rows.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunPrcs] ");
                // Rows are excluded by PrcsId, so every row that shares a skipped PrcsId is also
                // absent from later pages.
                strSql.Append("  where [PrcsId] not in ");
                strSql.Append(" (select [PrcsId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PrcsId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // When a condition is given, the keys to skip come from a derived table
                    // filtered by it, so only matching rows count toward start.
                    strSql.Append(" (select * from [WF_FlowRunPrcs] where " + strWhere + ") as paged_table ");
                }
                else
                    strSql.Append(" [WF_FlowRunPrcs] ");
                // This literal repeats OrderByStr. It must stay equal to the outer ordering so the
                // skipped keys are exactly the rows of earlier pages, and a change to one needs
                // the same change to the other.
                strSql.Append("  order by  RunId asc ,PrcsId asc ) as T ");
                strSql.Append(" ) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    // The condition is repeated in parentheses after NOT IN. This keeps an OR
                    // inside it from binding to the NOT IN test.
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
        /// strSort is appended after a single space, so it must carry its own ORDER BY keyword, for
        /// example "order by PrcsId desc". The same text orders both the skipped keys and the page.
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
                strSql.Append("  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunPrcs] ");

                // The first page tests the cleaned condition with Trim, while later pages use
                // Utils.StrIsNullOrEmpty.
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
                strSql.Append("  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunPrcs] ");
                strSql.Append("  where [PrcsId] not in ");
                // Here the skipped keys are selected straight from the table with the condition,
                // without the derived-table wrapper used by the other Query overload.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PrcsId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [WF_FlowRunPrcs] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunPrcs] ");
                // strSort closes the subquery. With condition "RunId=7" and sort "order by PrcsId
                // desc", the inner text reads "select top 20 [PrcsId] from [WF_FlowRunPrcs] where
                // RunId=7 order by PrcsId desc)".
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
        #endregion

        #region Query with Desc

        /// <summary>
        /// Pages by PrcsId descending instead of OrderByStr. For example, start 0 and limit 10
        /// return the 10 rows with the highest PrcsId that match the condition.
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunPrcs] ");

                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The first page uses the same descending order as later pages, so page boundaries
                // stay consistent.
                strSql.Append("  order by  [PrcsId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
                strSql.Append(" FROM [WF_FlowRunPrcs] ");
                strSql.Append("  where [PrcsId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [PrcsId] from  ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append("  [WF_FlowRunPrcs] where " + strWhere);
                }
                else
                    strSql.Append(" [WF_FlowRunPrcs] ");
                // The inner and outer orderings are both PrcsId desc. With PrcsId values 1 to 35,
                // start 10 and limit 10, the inner query picks 35 down to 26 and the outer query
                // returns 25 down to 16.
                strSql.Append(" order by  [PrcsId] desc) ");
                if (Utils.StrIsNullOrEmpty(strWhere) == false)
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [PrcsId] desc");
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());


        }


        #endregion
        #region Query_page

        /// <summary>
        /// The four ref ints and the cleaned condition and ordering are handed to
        /// DbHelperSQL.Query_page along with KeyField, the full column list and TableName. Which
        /// ref values are read or written back is decided by that helper.
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);


        }
        #endregion







        #endregion



        #region   单表查询

        #region GetDataRow

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int prcsId, int runId, string myConnectionString)
        {

            // Returns the first row for the key pair through Query_FirstRow, as a raw DataRow
            // rather than a model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId and [RunId]=@RunId ");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4),
			new SqlParameter("@RunId",SqlDbType.Int)			};
            parameters[0].Value = prcsId;
            parameters[1].Value = runId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }





        /// <summary>
        /// Same query as GetDataRow, but the whole DataSet is returned, so callers reach the row
        /// through Tables[0].
        /// </summary>
        public static DataSet GetDataSet(int prcsId, int runId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId and [RunId]=@RunId");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4),
			new SqlParameter("@RunId",SqlDbType.Int)			};
            parameters[0].Value = prcsId;
            parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }



        /// <summary>
        /// Like any SqlDataReader, the returned reader must be closed by the caller once it has
        /// been read.
        /// </summary>
        public static SqlDataReader GetReader(int prcsId, int runId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId and [RunId]=@RunId");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4),
			new SqlParameter("@RunId",SqlDbType.Int)			};
            parameters[0].Value = prcsId;
            parameters[1].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int prcsId, string myConnectionString)
        {

            // Matching on PrcsId alone can find rows from several runs, and with no ORDER BY the
            // query does not fix which one Query_FirstRow receives first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId ");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4)			};
            parameters[0].Value = prcsId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }





        /// <summary>
        /// Unlike GetDataRow, every row with this PrcsId is returned, one per run that uses it.
        /// </summary>
        public static DataSet GetDataSet(int prcsId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4)			};
            parameters[0].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }



        /// <summary>
        /// A reader over every row with this PrcsId, in no fixed order. The caller closes it.
        /// </summary>
        public static SqlDataReader GetReader(int prcsId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [PrcsId]=@PrcsId");
            SqlParameter[] parameters = {
			new SqlParameter("@PrcsId", SqlDbType.Int,4)			};
            parameters[0].Value = prcsId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }



        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {

            // The cleaned condition is trimmed and, if non-empty, appended after WHERE. There is
            // no ORDER BY, so rows stream in whatever order the server returns them.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #endregion




        #region byRunId
        #region GetReader_byRunId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byRunId(int runId, string myConnectionString)
        {

            // Streams every step row of one run through a reader the caller must close.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [RunId]=@RunId");
            SqlParameter[] parameters = {
			new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion

        #region GetDataRowS_byRunId
        public static DataRow[] GetDataRowS_byRunId(int runId, string myConnectionString)
        {
            SqlParameter[] parameters = {
			new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            DataSet ds = GetList("[RunId]=@RunId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion
        #region GetDataSet_byRunId
        /// <summary>
        /// Returns the same sorted DataSet that GetDataRowS_byRunId takes its rows from.
        /// </summary>
        public static DataSet GetDataSet_byRunId(int runId, string myConnectionString)
        {

            SqlParameter[] parameters = {
			new SqlParameter("@RunId", SqlDbType.Int)			};
            parameters[0].Value = runId;
            return GetList("[RunId]=@RunId", myConnectionString, parameters);
        }
        #endregion


        #region GetModelList_byRunId
        /// <summary>
        /// With no matching row, the array is empty and the result is an empty list. GetModelList
        /// returns null in the same situation.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetModelList_byRunId(int runId, string myConnectionString)
        {
            //转实体列表
            DataRow[] drs = GetDataRowS_byRunId(runId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        #endregion

        #region DeleteAll_byRunId

        /// <summary>
        /// Removes every row whose RunId equals runId, whatever its PrcsId.
        /// </summary>
        public static bool DeleteAll_byRunId(int runId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcs] ");
            strSql.Append(" where [RunId]=@RunId ");
            SqlParameter[] parameters = {
			new SqlParameter("@RunId", SqlDbType.Int)			};

            parameters[0].Value = runId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// The deferred form of DeleteAll_byRunId. It carries EffentNextType.SolicitationEvent like
        /// the other delete builders.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byRunId(int runId)
        {
            string strSql = "delete  From [WF_FlowRunPrcs]  where [RunId]=@RunId ";

            SqlParameter[] parameters = {
			new SqlParameter("@RunId", SqlDbType.Int)};

            parameters[0].Value = runId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);

        }
        #endregion

        #endregion





        #region byFlowId
        #region GetReader_byFlowId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byFlowId(int flowId, string myConnectionString)
        {

            // Streams all rows whose FlowId matches, across every run of that flow. The caller
            // closes the reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [FlowId]=@FlowId");
            SqlParameter[] parameters = {
			new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion

        #region GetDataRowS_byFlowId
        /// <summary>
        /// FlowId is bound as a parameter, and the rows come back ordered by RunId and then PrcsId.
        /// </summary>
        public static DataRow[] GetDataRowS_byFlowId(int flowId, string myConnectionString)
        {
            SqlParameter[] parameters = {
			new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            DataSet ds = GetList("[FlowId]=@FlowId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion
        #region GetDataSet_byFlowId
        public static DataSet GetDataSet_byFlowId(int flowId, string myConnectionString)
        {

            SqlParameter[] parameters = {
			new SqlParameter("@FlowId", SqlDbType.Int)			};
            parameters[0].Value = flowId;
            return GetList("[FlowId]=@FlowId", myConnectionString, parameters);
        }
        #endregion


        #region GetModelList_byFlowId
        /// <summary>
        /// Converts the rows of one FlowId into models. No match gives an empty list.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetModelList_byFlowId(int flowId, string myConnectionString)
        {
            //转实体列表
            DataRow[] drs = GetDataRowS_byFlowId(flowId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        #endregion

        #region DeleteAll_byFlowId

        /// <summary>
        /// Deletes the rows of every run that has this FlowId, not just one run.
        /// </summary>
        public static bool DeleteAll_byFlowId(int flowId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcs] ");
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
        /// Builds the FlowId-wide delete for a batch. Nothing is removed until the CommandInfo is
        /// executed.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byFlowId(int flowId)
        {
            string strSql = "delete  From [WF_FlowRunPrcs]  where [FlowId]=@FlowId ";

            SqlParameter[] parameters = {
			new SqlParameter("@FlowId", SqlDbType.Int)};

            parameters[0].Value = flowId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);

        }
        #endregion

        #endregion





        #region byNodeId
        #region GetReader_byNodeId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static SqlDataReader GetReader_byNodeId(int nodeId, string myConnectionString)
        {

            // Streams every row whose NodeId matches, across runs and flows. The caller closes the
            // reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   ");
            strSql.Append(" FROM [WF_FlowRunPrcs] ");
            strSql.Append(" where [NodeId]=@NodeId");
            SqlParameter[] parameters = {
			new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        #endregion

        #region GetDataRowS_byNodeId
        /// <summary>
        /// Uses the parameterised GetList, so each node's rows arrive sorted by RunId and then
        /// PrcsId.
        /// </summary>
        public static DataRow[] GetDataRowS_byNodeId(int nodeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
			new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
            DataSet ds = GetList("[NodeId]=@NodeId", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        #endregion
        #region GetDataSet_byNodeId
        /// <summary>
        /// Same DataSet that GetDataRowS_byNodeId reads, returned without turning it into an array.
        /// </summary>
        public static DataSet GetDataSet_byNodeId(int nodeId, string myConnectionString)
        {

            SqlParameter[] parameters = {
			new SqlParameter("@NodeId", SqlDbType.Int)			};
            parameters[0].Value = nodeId;
            return GetList("[NodeId]=@NodeId", myConnectionString, parameters);
        }
        #endregion


        #region GetModelList_byNodeId
        /// <summary>
        /// Converts the rows of one NodeId into models. An empty match gives an empty list.
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetModelList_byNodeId(int nodeId, string myConnectionString)
        {
            //转实体列表
            DataRow[] drs = GetDataRowS_byNodeId(nodeId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }


        #endregion

        #region DeleteAll_byNodeId

        /// <summary>
        /// Removes every row whose NodeId matches, in all runs.
        /// </summary>
        public static bool DeleteAll_byNodeId(int nodeId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [WF_FlowRunPrcs] ");
            strSql.Append(" where [NodeId]=@NodeId ");
            SqlParameter[] parameters = {
			new SqlParameter("@NodeId", SqlDbType.Int)			};

            parameters[0].Value = nodeId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Deferred form of DeleteAll_byNodeId for use in a CommandInfo batch.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byNodeId(int nodeId)
        {
            string strSql = "delete  From [WF_FlowRunPrcs]  where [NodeId]=@NodeId ";

            SqlParameter[] parameters = {
			new SqlParameter("@NodeId", SqlDbType.Int)};

            parameters[0].Value = nodeId;
            return new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);

        }
        #endregion

        #endregion

        #endregion



        #region   ExtendMethod



        #region GetMax

        public int GetMaxId()
        {
            // Forwards the instance ConnectionString, so an instance built with the parameterless
            // constructor takes the no-connection-string branch.
            return GetMaxId(ConnectionString);
        }
        #endregion
        #region 条件获取数据
        public int GetCount(string strWhere)
        {
            // The condition text follows the same rules as the static GetCount: raw predicate text
            // without WHERE, cleaned by GalroliaHelper.
            return GetCount(strWhere, ConnectionString);
        }
        #endregion


        #region 增Add
        /// <summary>
        /// 增加一条数据，并返回插入后的主键
        /// </summary>
        public int Add(Ixmefen.Model.WF_FlowRunPrcs model)
        {
            // Goes through the two-argument Add, so the built-in insert with select @@IDENTITY is
            // used, and -1 means no key came back.
            return Add(model, ConnectionString);
        }
        #endregion


        #region 更新Update
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.WF_FlowRunPrcs model)
        {
            // Uses the built-in update, which matches on both PrcsId and RunId of the model.
            return Update(model, ConnectionString);
        }

        #endregion


        #region 删Deletex

        public bool Delete(int prcsId, int runId)
        {
            // Deletes by both keys on this instance's connection.
            return Delete(prcsId, runId, ConnectionString);
        }


        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row of the table on this instance's connection.
            return DeleteAll(ConnectionString);
        }
        #endregion



        #region Get查询一条记录

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.WF_FlowRunPrcs GetModel(int prcsId, int runId)
        {
            // The instance ConnectionString reaches DbHelperSQL.Query as it is, because the static
            // GetModel has no empty-string fallback.
            return GetModel(prcsId, runId, ConnectionString);
        }

        #endregion



        #region 查询多条记录

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Rows come back sorted by RunId and then PrcsId.
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strFields and strOrderBy follow the static overload's rules: a column list, and an
            // ordering without the ORDER BY keyword.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Returns up to n rows with no ordering fixed by the query.
            return GetList(n, strWhere, ConnectionString);
        }
        #endregion



        #region easyui中的分页



        /// <summary>
        ///  easyui使用方式
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Offset paging ordered by RunId and then PrcsId on this instance's connection.
            return Query(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 按照自动生成的主键的属性倒序（更像是标准方式使用，或者对方就是根据这个主键属性存储的物理顺序，数据量大时，有优势）
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Offset paging ordered by PrcsId descending on this instance's connection.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        #endregion

        #region single

        #region getDataRow

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataRow GetDataRow(int prcsId, int runId)
        {
            // Returns the first row for the key pair, or whatever Query_FirstRow returns when
            // there is none.
            return GetDataRow(prcsId, runId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataSet GetDataSet(int prcsId, int runId)
        {
            return GetDataSet(prcsId, runId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader(int prcsId, int runId)
        {
            // The reader returned here must be closed by the caller.
            return GetReader(prcsId, runId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReaderByWhere(string strWhere)
        {
            // The condition is spliced after WHERE and the reader is unordered. The caller closes
            // it.
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion

        #region byRunId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_byRunId(int runId)
        {
            return GetReader_byRunId(runId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byRunId(int runId)
        {
            // Returns null or an empty array on no data, as the static form does.
            return GetDataRowS_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataSet GetDataSet_byRunId(int runId)
        {
            return GetDataSet_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunPrcs> GetModelList_byRunId(int runId)
        {
            // No matching row gives an empty list, not null.
            return GetModelList_byRunId(runId, ConnectionString);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll_byRunId(int runId)
        {
            // Removes all of this run's rows on the instance's connection.
            return DeleteAll_byRunId(runId, ConnectionString);
        }


        #endregion
        #region byFlowId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_byFlowId(int flowId)
        {
            return GetReader_byFlowId(flowId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byFlowId(int flowId)
        {
            // Rows arrive ordered by RunId and then PrcsId.
            return GetDataRowS_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataSet GetDataSet_byFlowId(int flowId)
        {
            return GetDataSet_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunPrcs> GetModelList_byFlowId(int flowId)
        {
            return GetModelList_byFlowId(flowId, ConnectionString);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll_byFlowId(int flowId)
        {
            // Removes the rows of every run of this flow.
            return DeleteAll_byFlowId(flowId, ConnectionString);
        }


        #endregion
        #region byNodeId
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.SqlClient.SqlDataReader GetReader_byNodeId(int nodeId)
        {
            return GetReader_byNodeId(nodeId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataRow[] GetDataRowS_byNodeId(int nodeId)
        {
            // Rows arrive ordered by RunId and then PrcsId.
            return GetDataRowS_byNodeId(nodeId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public System.Data.DataSet GetDataSet_byNodeId(int nodeId)
        {
            return GetDataSet_byNodeId(nodeId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public List<Ixmefen.Model.WF_FlowRunPrcs> GetModelList_byNodeId(int nodeId)
        {
            return GetModelList_byNodeId(nodeId, ConnectionString);
        }
        /// <summary>
        /// 删除所有数据
        /// </summary>
        public bool DeleteAll_byNodeId(int nodeId)
        {
            // Removes every row for this node on the instance's connection.
            return DeleteAll_byNodeId(nodeId, ConnectionString);
        }


        #endregion


        #endregion















        #endregion

        #region 获得主键

        #region WF_FlowRunPrcs

        public static Ixmefen.Model.WF_FlowRunPrcs GetWF_FlowRunPrcsModel(int prcsId, int runId)
        {
            // Looks the pair up in the cached whole-table DataTable, not with a fresh query. When
            // no row matches, ConvertToObj receives null and returns null.
            return ConvertToObj(Get_WF_FlowRunPrcs_byKeyField(prcsId, runId));
        }
        public static Ixmefen.Model.WF_FlowRunPrcs GetWF_FlowRunPrcsModel(int prcsId)
        {
            // Finds the first cached row with this PrcsId, which with the cache's ordering is the
            // lowest RunId carrying it.
            return ConvertToObj(Get_WF_FlowRunPrcs_byKeyField(prcsId));
        }
        #region 获取整个 WF_FlowRunPrcs具有相关信息的集合
        /// <summary>
        /// 获取全部 WF_FlowRunPrcs具有相关信息的集合
        /// </summary>
        public static DataTable GetAll_WF_FlowRunPrcs()
        {

            // The key "/WF_FlowRunPrcs" is shared with both Get_WF_FlowRunPrcs_byKeyField
            // overloads, which repeat this load. The SELECT, the key and the lifetime argument
            // must stay the same in all three.
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowRunPrcs");
            if (dt == null)
            {
                // On a cache miss, the whole table is read through the DbHelperSQL.Query overload
                // without a connection string, whatever any instance's ConnectionString holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   FROM [WF_FlowRunPrcs]   order by  RunId asc ,PrcsId asc ");
                // The third argument is 12 * 60 * 60, which is 43200. None of this class's insert,
                // update or delete methods touch this cache entry, so cached rows can lag behind
                // writes made through them.
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowRunPrcs", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }


            return dt;
        }
        #endregion

        #region 获取 WF_FlowRunPrcs具有相关信息的单体


        /// <summary>
        /// 获取 WF_FlowRunPrcs具有相关信息的单体
        /// </summary>
        public static DataRow Get_WF_FlowRunPrcs_byKeyField(int prcsId, int runId)
        {
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowRunPrcs");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   FROM [WF_FlowRunPrcs]   order by  RunId asc ,PrcsId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowRunPrcs", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // For prcsId 5 and runId 7 the filter expression is "PrcsId='5'  and RunId=7". The
            // result is the first matching row of the cached table, or null.
            DataRow[] drs = dt.Select("PrcsId='" + prcsId.ToString().Trim() + "'  and RunId=" + runId + "");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        /// <summary>
        /// 获取 WF_FlowRunPrcs具有相关信息的单体
        /// </summary>
        public static DataRow Get_WF_FlowRunPrcs_byKeyField(int prcsId)
        {
            System.Data.DataTable dt = Ixmefen.Cache.Caches.GetCache("/WF_FlowRunPrcs");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [PrcsId],[RunId],[RunName],[FlowId],[FlowName],[NodeId],[PrcsName],[MainUserId],[UserId],[UserName],[DealIds],[AcceptTime],[PrcsTime],[DeliverTime],[DeadTime],[PrcsFlag],[NextPrcsId],[ParentId],[FirstManFlag],[Step],[FirstStepFlag],[IsRebut],[PrcsStep],[PrcsUsers],[PrcsRoles],[CreatorName],[EntId],[EntName],[TransactorS],[WorkCreatorId],[Pointx],[Pointy],[NodeType],[ApproveType],[ToNextType],[ArriveType],[NotifyMode],[NotifyType],[NotifyContent],[TurnFlowId],[TurnFlowRunId],[Feedback],[CreatorBoss],[PositionDept],[Creator],[AccountId]   FROM [WF_FlowRunPrcs]   order by  RunId asc ,PrcsId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/WF_FlowRunPrcs", ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // The filter is "PrcsId='5' " for prcsId 5. The cache is ordered by RunId and then
            // PrcsId, so the first match is the one with the lowest RunId.
            DataRow[] drs = dt.Select("PrcsId='" + prcsId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }


        #endregion


        #region 获取 WF_FlowRunPrcs具有相关信息的集合

        /// <summary>
        /// 获取 WF_FlowRunPrcs具有相关信息的集合
        /// </summary>
        public static DataRow[] Get_WF_FlowRunPrcs_BystrWhere(string strWhere)
        {
            // strWhere here is DataTable.Select expression syntax, not T-SQL, for example
            // "[RunId]=7". The rows returned belong to the DataTable that GetAll_WF_FlowRunPrcs
            // returned.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_WF_FlowRunPrcs();
            if (dt == null) return null;
            // An empty expression makes DataTable.Select return every row, so a blank condition
            // gives the whole cached table.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 根据条件获取实体模型列表
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetAllModel_ByWhere(string strWhere)
        {
            // The condition is cleaned here and again inside Get_WF_FlowRunPrcs_BystrWhere before
            // the cached table is filtered.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_WF_FlowRunPrcs_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region byRunId
        /// <summary>
        /// 获取 条件主键字段RunId 相关数据集
        /// </summary>
        public static DataRow[] Get_WF_FlowRunPrcs_byRunId(int runId)
        {

            // runId is written into the expression as decimal text, so 7 gives "[RunId]=7".
            return Get_WF_FlowRunPrcs_BystrWhere("[RunId]=" + runId + "");
        }

        /// <summary>
        ///  获取所有条件数据模型，根据主键字段RunId条件字段的对应值
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetAllModel_ByRunId(int runId)
        {
            // The cached rows are filtered and then converted to models. No match gives an empty
            // list.
            DataRow[] drs = Get_WF_FlowRunPrcs_byRunId(runId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByRunId(int runId)
        {
            DataTable dtSource = GetAll_WF_FlowRunPrcs();
            // Clone copies only the schema, and ImportRow copies each matching row into it. The
            // returned table is separate from the cached one, so changes to it do not reach the
            // cache. For runId 7 the filter is "[RunId]=7".
            DataTable dtTarget = dtSource.Clone();
            foreach (DataRow dr in dtSource.Select("[RunId]=" + runId + ""))
            {
                dtTarget.ImportRow(dr);
            }
            return dtTarget;
        }
        #endregion
        #region byFlowId
        /// <summary>
        /// 获取 条件主键字段FlowId 相关数据集
        /// </summary>
        public static DataRow[] Get_WF_FlowRunPrcs_byFlowId(int flowId)
        {

            // flowId is turned into text, so 3 becomes the expression "[FlowId]=3".
            return Get_WF_FlowRunPrcs_BystrWhere("[FlowId]=" + flowId + "");
        }

        /// <summary>
        ///  获取所有条件数据模型，根据主键字段FlowId条件字段的对应值
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetAllModel_ByFlowId(int flowId)
        {
            // Models for one flow, built from cached rows rather than a database query.
            DataRow[] drs = Get_WF_FlowRunPrcs_byFlowId(flowId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByFlowId(int flowId)
        {
            DataTable dtSource = GetAll_WF_FlowRunPrcs();
            // Builds a separate table holding copies of the cached rows whose FlowId matches. The
            // schema comes from Clone and the rows from ImportRow.
            DataTable dtTarget = dtSource.Clone();
            foreach (DataRow dr in dtSource.Select("[FlowId]=" + flowId + ""))
            {
                dtTarget.ImportRow(dr);
            }
            return dtTarget;
        }
        #endregion
        #region byNodeId
        /// <summary>
        /// 获取 条件主键字段NodeId 相关数据集
        /// </summary>
        public static DataRow[] Get_WF_FlowRunPrcs_byNodeId(int nodeId)
        {

            // nodeId becomes the expression "[NodeId]=" followed by its decimal text, evaluated
            // against the cached table.
            return Get_WF_FlowRunPrcs_BystrWhere("[NodeId]=" + nodeId + "");
        }

        /// <summary>
        ///  获取所有条件数据模型，根据主键字段NodeId条件字段的对应值
        /// </summary>
        public static List<Ixmefen.Model.WF_FlowRunPrcs> GetAllModel_ByNodeId(int nodeId)
        {
            // Models for one node, taken from the cached table. No match gives an empty list.
            DataRow[] drs = Get_WF_FlowRunPrcs_byNodeId(nodeId);
            return ConvertObjToEntityList(ref drs);
        }

        public static DataTable GetDataTable_ByNodeId(int nodeId)
        {
            DataTable dtSource = GetAll_WF_FlowRunPrcs();
            // Returns copies of the matching cached rows in a new table with the same schema, so
            // editing the result leaves the cache unchanged.
            DataTable dtTarget = dtSource.Clone();
            foreach (DataRow dr in dtSource.Select("[NodeId]=" + nodeId + ""))
            {
                dtTarget.ImportRow(dr);
            }
            return dtTarget;
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
