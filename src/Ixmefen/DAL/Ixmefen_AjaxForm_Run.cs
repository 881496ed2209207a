/*
 * Reads and writes rows of the Ixmefen_AjaxForm_Run table through DbHelperSQL, mapping its 31
 * columns to and from the Ixmefen_AjaxForm_Run and IForm_Run models. Static methods build SQL text
 * and SqlParameter arrays and take an optional connection string; many of them call the
 * DbHelperSQL overload without one when it is null or empty. Instance methods only forward to the
 * statics with the ConnectionString field set by the constructor. Writes share GetSqlParameter,
 * whose positional array must line up with the insert and update statements, and reads share
 * ConvertToObj. A last group loads the whole table once into Caches under one key and filters it
 * in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_AjaxForm_Run(v3.5)
	/// </summary>
	public class Ixmefen_AjaxForm_Run  
	{

        #region 常用基本变量
        /// <summary>
        /// Appended verbatim to GetList(strWhere) and to both branches of Query(start, limit,
        /// strWhere), so it must begin with a space and keep its own "order by" keyword. The paging
        /// subquery in Query repeats "order by EntId asc" as a literal, so changing the sort here
        /// without changing that literal breaks paging.
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";
        /// <summary>
        /// Handed to DbHelperSQL.Query_page as the key column, and it is also the column the paging
        /// SQL in Query and Query_desc compares and excludes on.
        /// </summary>
        public const string KeyField = "EntId";
        public const string TableName = "Ixmefen_AjaxForm_Run";
        /// <summary>
        /// Used only by the instance wrappers further down; the parameterless constructor leaves it
        /// empty, which makes those wrappers use the helper's default connection where the static
        /// method checks for an empty string.
        /// </summary>
        public string ConnectionString = "";
        #endregion


        #region 构造函数
        /// <summary>
        /// Leaves ConnectionString empty, so calls made through this instance take the
        /// no-connection-string branch in the static methods that test for null or empty.
        /// </summary>
        public Ixmefen_AjaxForm_Run()
		{
            ConnectionString = "";
        }

        public Ixmefen_AjaxForm_Run(string connectionString)
        {
            ConnectionString = connectionString;
        }
        #endregion



        #region 公共方法
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Both branches pass the same column and table names; only the connection choice
            // differs, and an empty string counts the same as null.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.GetMaxId("EntId", "Ixmefen_AjaxForm_Run", myConnectionString); else return DbHelperSQL.GetMaxId("EntId", "Ixmefen_AjaxForm_Run");
        }

        /// <summary>
        /// 所有记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            
            // The count is taken from the number of rows this full-column select returns, not from
            // a SQL count, so every matching row is read into the DataSet first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_AjaxForm_Run]");
            // The caller's condition goes through RemoveUnSafeOfSql and is then concatenated as
            // raw SQL; an empty or whitespace result leaves the query with no where clause, so the
            // count covers the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null; if (myConnectionString != null && myConnectionString != "") ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else ds = DbHelperSQL.Query(strSql.ToString());
            // Tables[0] is read without checking ds, so this relies on the helper returning a
            // DataSet with at least one table.
            return ds.Tables[0].Rows.Count;
        }


        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // count(1) gives a single scalar for DbHelperSQL.Exists to test; the EntId value
            // travels as a typed Int parameter rather than as text.
            strSql.Append("select count(1) from [Ixmefen_AjaxForm_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 查询单条数据：byFieldName
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are each passed through their own RemoveUnSafeOfSql
            // variant before the helper builds the lookup; isInt is passed through to the helper
            // unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString); else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other Exists overloads, this one takes no connection string and always
            // uses the connection read from configuration by
            // ConnectString.GetConnectionString_ByWebConfig.
            return DbHelperSQL.Exists(strWhere, "Ixmefen_AjaxForm_Run", ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
		/// Convert DataRow to Object
		/// </summary>
        public static Ixmefen.Model.Ixmefen_AjaxForm_Run ConvertToObj(DataRow dr)
		{
			// Maps one row into a new model by column name, so the row must contain all 31
			// columns; the select statements in this class all list exactly these columns. A null
			// row yields null instead of an empty model.
			Ixmefen.Model.Ixmefen_AjaxForm_Run model=new Ixmefen.Model.Ixmefen_AjaxForm_Run();
			if (dr!=null)
			{
				// Each field is read through ToString, so a DBNull column becomes an empty string
				// before conversion; string columns therefore come back as "" rather than null,
				// and numeric or flag columns get whatever the TypeConverter method returns for an
				// empty string.
				model.FormId=TypeConverter.StrToGuid(dr["FormId"].ToString().Trim());
				model.FormName=dr["FormName"].ToString().Trim();
				model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString());
				model.ModuleId=TypeConverter.StrToInt(dr["ModuleId"].ToString());
				model.StaticHtml=dr["StaticHtml"].ToString().Trim();
				model.DropDownHtml=dr["DropDownHtml"].ToString().Trim();
				// Bit columns arrive as "True" or "False" text from ToString and are parsed back
				// with StrToBool.
				model.NoInit=TypeConverter.StrToBool(dr["NoInit"].ToString());
				model.DIYJsCss=dr["DIYJsCss"].ToString().Trim();
				model.DIYJsCss2=dr["DIYJsCss2"].ToString().Trim();
				model.AutoPublicJs=dr["AutoPublicJs"].ToString().Trim();
				model.AutoInitJs=dr["AutoInitJs"].ToString().Trim();
				model.AutoOtherJS=dr["AutoOtherJS"].ToString().Trim();
				model.LoadingSql=dr["LoadingSql"].ToString().Trim();
				model.PageSize=TypeConverter.StrToInt(dr["PageSize"].ToString());
				model.InsertTrigger=dr["InsertTrigger"].ToString().Trim();
				model.UpdateTrigger=dr["UpdateTrigger"].ToString().Trim();
				model.DeleteTrigger=dr["DeleteTrigger"].ToString().Trim();
				model.OtherMsg=dr["OtherMsg"].ToString().Trim();
				model.AtServer=TypeConverter.StrToBool(dr["AtServer"].ToString());
				model.IsIPLimit=TypeConverter.StrToBool(dr["IsIPLimit"].ToString());
				model.IsSchedule=TypeConverter.StrToBool(dr["IsSchedule"].ToString());
				model.IsSupportMsg=TypeConverter.StrToBool(dr["IsSupportMsg"].ToString());
				// DateTime.MinValue is passed as the second argument for every date column;
				// GetSqlParameter and GetSqlCommand_SetParameters turn MinValue back into DBNull,
				// so a NULL BeginTime read here is written back as NULL.
				model.BeginTime=TypeConverter.StrToDateTime(dr["BeginTime"].ToString().Trim(), DateTime.MinValue);
				model.EndTime=TypeConverter.StrToDateTime(dr["EndTime"].ToString().Trim(), DateTime.MinValue);
				model.CreatorId=TypeConverter.StrToInt(dr["CreatorId"].ToString());
				model.Creator=dr["Creator"].ToString().Trim();
				model.CreateTime=TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
				model.EditorId=TypeConverter.StrToInt(dr["EditorId"].ToString());
				model.Editor=dr["Editor"].ToString().Trim();
				model.EditTime=TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
				model.AccountId=TypeConverter.StrToInt(dr["AccountId"].ToString());
                return model;
			}
			else
			{
				return null;
			}
		}


        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_AjaxForm_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_AjaxForm_Run> modelList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_AjaxForm_Run>();
            // This first instance is replaced on every pass of the loop and is never added itself;
            // with zero rows the method returns an empty list.
            Ixmefen.Model.Ixmefen_AjaxForm_Run model = new Ixmefen.Model.Ixmefen_AjaxForm_Run();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null entry in drs produces a null element in the list, because ConvertToObj
                // returns null for a null row.
                model = ConvertToObj(drs[i]);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// Builds a new list of the interface type; a null input gives an empty list rather than
        /// null.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.IForm_Run> ConvertToInterfaceList(Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_AjaxForm_Run> modelListObj)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.IForm_Run> ret = new Ixmefen.Common.Generic.List<Ixmefen.Model.IForm_Run>();

            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    // The as cast yields null for an element that does not implement IForm_Run,
                    // and that null is still added, so the output always has as many elements as
                    // the input.
                    ret.Add(modelListObj[i] as Ixmefen.Model.IForm_Run);
                }
            }
            return ret;
        }
        #endregion

        #region 公共方法--增删改

        /// <summary>
        /// 添加数据-System.Data.SqlClient.SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IForm_Run model)
        {
            // The array order is fixed: the callers and the insert and update statements refer to
            // parameters by name, but the Value assignments below use indexes 0 to 30, so adding
            // or moving a column means changing both the declarations and the index-based
            // assignments together.
            SqlParameter[] parameters = {
					new SqlParameter("@FormId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@FormName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@DropDownHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@NoInit", SqlDbType.Bit,1),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					new SqlParameter("@DIYJsCss2", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
					new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
					new SqlParameter("@InsertTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@UpdateTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@DeleteTrigger", SqlDbType.VarChar,-1),
					new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
					new SqlParameter("@AtServer", SqlDbType.Bit,1),
					new SqlParameter("@IsIPLimit", SqlDbType.Bit,1),
					new SqlParameter("@IsSchedule", SqlDbType.Bit,1),
					new SqlParameter("@IsSupportMsg", SqlDbType.Bit,1),
					new SqlParameter("@BeginTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // Values come straight from the model, so null strings and ids such as 0 are sent as
            // they are; only the four date fields get special handling.
            parameters[0].Value = model.FormId;
            parameters[1].Value = model.FormName;
            parameters[2].Value = model.EntId;
            if (model.EntId < 1) parameters[3].Direction = ParameterDirection.InputOutput;
            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.DropDownHtml;
            parameters[6].Value = model.NoInit;
            parameters[7].Value = model.DIYJsCss;
            parameters[8].Value = model.DIYJsCss2;
            parameters[9].Value = model.AutoPublicJs;
            parameters[10].Value = model.AutoInitJs;
            parameters[11].Value = model.AutoOtherJS;
            parameters[12].Value = model.LoadingSql;
            parameters[13].Value = model.PageSize;
            parameters[14].Value = model.InsertTrigger;
            parameters[15].Value = model.UpdateTrigger;
            parameters[16].Value = model.DeleteTrigger;
            parameters[17].Value = model.OtherMsg;
            parameters[18].Value = model.AtServer;
            parameters[19].Value = model.IsIPLimit;
            parameters[20].Value = model.IsSchedule;
            parameters[21].Value = model.IsSupportMsg;
            // DateTime.MinValue stands for "no date" and is sent as DBNull, which matches the
            // MinValue that ConvertToObj gives for a missing date. Example: a model with BeginTime
            // left at its default gives NULL in the BeginTime column.
            if (model.BeginTime != DateTime.MinValue) parameters[22].Value = model.BeginTime; else parameters[22].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue) parameters[23].Value = model.EndTime; else parameters[23].Value = DBNull.Value;
            parameters[24].Value = model.CreatorId;
            parameters[25].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue) parameters[26].Value = model.CreateTime; else parameters[26].Value = DBNull.Value;
            parameters[27].Value = model.EditorId;
            parameters[28].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) parameters[29].Value = model.EditTime; else parameters[29].Value = DBNull.Value;
            parameters[30].Value = model.AccountId;

            return parameters;
        }
        /// <summary>
        /// insert语句字符串，提高效率考虑
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace argument selects the built-in insert of all 31 columns; any
            // other text is used exactly as given and must use the same @ names that
            // GetSqlParameter creates.
            if (strSQL == null || strSQL.Trim() == "") strSQL = @"
 Insert into Ixmefen_AjaxForm_Run ( 
 [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @FormId,@FormName,@EntId,@ModuleId,@StaticHtml,@DropDownHtml,@NoInit,@DIYJsCss,@DIYJsCss2,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@LoadingSql,@PageSize,@InsertTrigger,@UpdateTrigger,@DeleteTrigger,@OtherMsg,@AtServer,@IsIPLimit,@IsSchedule,@IsSupportMsg,@BeginTime,@EndTime,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";
            // Returned as a StringBuilder so Add can append a trailing select to it.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// update语句字符串，提高效率考虑
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The built-in update sets every column except EntId and CreatorId, and matches on
            // both of them, so a row is only changed when the model's EntId and CreatorId both
            // equal the stored values; @EntId and @CreatorId are still filled by GetSqlParameter
            // for this where clause.
            if (strSQL == null || strSQL.Trim() == "") strSQL = @"update Ixmefen_AjaxForm_Run set [FormId]=@FormId,[FormName]=@FormName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[DropDownHtml]=@DropDownHtml,[NoInit]=@NoInit,[DIYJsCss]=@DIYJsCss,[DIYJsCss2]=@DIYJsCss2,[AutoPublicJs]=@AutoPublicJs,
[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[LoadingSql]=@LoadingSql,[PageSize]=@PageSize,[InsertTrigger]=@InsertTrigger,
[UpdateTrigger]=@UpdateTrigger,[DeleteTrigger]=@DeleteTrigger,[OtherMsg]=@OtherMsg,[AtServer]=@AtServer,[IsIPLimit]=@IsIPLimit,
[IsSchedule]=@IsSchedule,[IsSupportMsg]=@IsSupportMsg,[BeginTime]=@BeginTime,[EndTime]=@EndTime,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
		/// commandInfo-Insert
		/// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IForm_Run modelObj, string strInsertSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            // Wraps a single insert command in a list for the helper methods that accept a List of
            // CommandInfo; the insert carries no EffentNextType value, unlike the update and
            // delete commands.
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
        }

        /// <summary>
        /// commandInfo-Update
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IForm_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            // Same shape as the insert list but tagged with
            // EffentNextType.WhenHaveContinueWhenEqual, which the consuming helper reads.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueWhenEqual));
            return sqllist;
        }

        /// <summary>
		/// SqlCommand,添加SqlParameter和赋值
		/// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_AjaxForm_Run model)
        {
            // The order matters: SetParameters writes by index and depends on the 31 parameters
            // that AddParameters has just created in that exact order.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }
        /// <summary>
        /// SqlCommand添加SqlParameter
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_AjaxForm_Run model)
        {
            // A null command is replaced with a new SqlCommand, and because cmd is passed by ref
            // the caller receives that new object.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first means a reused command never ends up with duplicate parameter names
            // from an earlier call.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@FormId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@FormName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@DropDownHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@NoInit", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss2", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@InsertTrigger", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@UpdateTrigger", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@DeleteTrigger", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsIPLimit", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsSchedule", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsSupportMsg", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@BeginTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EndTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            return true;
        }

        /// <summary>
        /// SqlCommand参数赋值
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_AjaxForm_Run model)
        {

            // Assigns by position, so cmd must already hold the parameters in the order
            // GetSqlCommand_AddParameters adds them; cmd is not checked for null here.
            cmd.Parameters[0].Value = model.FormId;
            cmd.Parameters[1].Value = model.FormName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.DropDownHtml;
            cmd.Parameters[6].Value = model.NoInit;
            cmd.Parameters[7].Value = model.DIYJsCss;
            cmd.Parameters[8].Value = model.DIYJsCss2;
            cmd.Parameters[9].Value = model.AutoPublicJs;
            cmd.Parameters[10].Value = model.AutoInitJs;
            cmd.Parameters[11].Value = model.AutoOtherJS;
            cmd.Parameters[12].Value = model.LoadingSql;
            cmd.Parameters[13].Value = model.PageSize;
            cmd.Parameters[14].Value = model.InsertTrigger;
            cmd.Parameters[15].Value = model.UpdateTrigger;
            cmd.Parameters[16].Value = model.DeleteTrigger;
            cmd.Parameters[17].Value = model.OtherMsg;
            cmd.Parameters[18].Value = model.AtServer;
            cmd.Parameters[19].Value = model.IsIPLimit;
            cmd.Parameters[20].Value = model.IsSchedule;
            cmd.Parameters[21].Value = model.IsSupportMsg;
            // As in GetSqlParameter, a date left at DateTime.MinValue is sent as DBNull.
            if (model.BeginTime != DateTime.MinValue) cmd.Parameters[22].Value = model.BeginTime; else cmd.Parameters[22].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue) cmd.Parameters[23].Value = model.EndTime; else cmd.Parameters[23].Value = DBNull.Value;
            cmd.Parameters[24].Value = model.CreatorId;
            cmd.Parameters[25].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue) cmd.Parameters[26].Value = model.CreateTime; else cmd.Parameters[26].Value = DBNull.Value;
            cmd.Parameters[27].Value = model.EditorId;
            cmd.Parameters[28].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue) cmd.Parameters[29].Value = model.EditTime; else cmd.Parameters[29].Value = DBNull.Value;
            cmd.Parameters[30].Value = model.AccountId;
            return true;
        }

        /// <summary>
        /// commandinfo组合-delete
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            // Puts the two-key delete into a one-element list.
            sqllist.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqllist;
        }
        /// <summary>
        /// commandinfo组合-delete
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();
            sqllist.Add(GetCommandInfo_Delete(entId));
            return sqllist;
        }

        #region  CommandInfo
        /// <summary>
		/// commandInfo-Insert
		/// </summary>
		public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IForm_Run modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

		/// <summary>
		/// commandInfo-Update
		/// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IForm_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContinueWhenEqual);
        }

        /// <summary>
        /// commandinfo 生成delete语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // Deletes only when both EntId and CreatorId match; the EntId parameter is declared
            // with size 4 and the CreatorId one without a size.
            string sql = @"delete  From [Ixmefen_AjaxForm_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContinueWhenEqual);
        }
        /// <summary>
        /// commandinfo 生成delete语句
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Removes every row with this EntId, whatever its CreatorId.
            string sql = @"delete  From [Ixmefen_AjaxForm_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId; 
            return new CommandInfo(sql, parameters, EffentNextType.WhenHaveContinueWhenEqual);
        }
        #endregion



        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IForm_Run model, string strAddSQL, string myConnectionString)
        {

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The trailing select runs only with the built-in insert; a custom statement is run as
            // given, and its own result decides what the helper returns.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            // The select returns the value bound to @EntId, which is model.EntId as set on the
            // parameter, so a call with EntId 12 returns 12.
            SqlParameter[] parameters = GetSqlParameter(model);//准备参数

            object obj = null;
            if (myConnectionString != null && myConnectionString != "") obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters); else obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // When the helper gives back null the method returns -1; otherwise the scalar is
            // converted with Convert.ToInt32.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(Ixmefen.Model.IForm_Run model, string myConnectionString)
        {
            // Passing null makes GetSqlString_Insert use the built-in statement, which also turns
            // on the trailing select in the three-argument Add.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IForm_Run model, string strUpdateSQL, string myConnectionString)
        {
            // With the built-in statement, model.EntId and model.CreatorId choose the row, and
            // every other field overwrites the stored value.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);//update的sql语句

            SqlParameter[] parameters = GetSqlParameter(model);//准备参数

            // The boolean comes from DbHelperSQL.ExecuteNonQuery; this method adds no check of its
            // own on how many rows changed.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        public static bool Update(Ixmefen.Model.IForm_Run model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // Same statement as GetCommandInfo_Delete with two keys, but executed at once instead
            // of being returned as a command.
            strSql.Append("delete  From [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // No where clause: every row in the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxForm_Run] ");
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_AjaxForm_Run GetModel(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // top 1 with no order by returns one matching row; the EntId and CreatorId pair picks
            // the row.
            strSql.Append("select  top 1  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;


            Ixmefen.Model.Ixmefen_AjaxForm_Run model = new Ixmefen.Model.Ixmefen_AjaxForm_Run();
            // This calls the three-argument Query directly, without the null or empty check on
            // myConnectionString that most other methods make.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Each level is checked before Rows[0] is read, so an empty result gives null, not an
            // empty model.
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];

                model = ConvertToObj(row);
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
        public static Ixmefen.Model.Ixmefen_AjaxForm_Run GetModel(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // Matches on EntId alone; if several rows share it, top 1 without an order by returns
            // just one of them.
            strSql.Append("select  top 1  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)};
            parameters[0].Value = entId;


            Ixmefen.Model.Ixmefen_AjaxForm_Run model = new Ixmefen.Model.Ixmefen_AjaxForm_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];

                model = ConvertToObj(row);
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

            StringBuilder strSql = new StringBuilder();
            // Builds the full-column select, adds the caller's condition when non-empty, and
            // always ends with OrderByStr.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Utils.StrIsNullOrEmpty decides whether a where clause is added; an empty condition
            // returns every row in EntId order.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            StringBuilder strSql = new StringBuilder();
            // This overload lets the condition use @ placeholders, whose values arrive in
            // cmdParms; the text itself is still passed through RemoveUnSafeOfSql first.
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms); else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // The field list, condition and sort are each passed through RemoveUnSafeOfSql and
            // then concatenated, so the caller supplies plain column text such as
            // "[FormId],[FormName]".
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // The caller passes only the sort terms, such as "EntId desc"; "Order by" is added
                // here, and no sort clause is added when the text is empty.
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // n is inserted as text into "select top n"; this overload adds no order by, so which
            // n rows come back is up to the server.
            strSql.Append("select top " + n.ToString() + "  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
        }


        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_AjaxForm_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // GetList sorts by EntId ascending, so the list is in that order.
            DataSet ds = GetList(strWhere, myConnectionString);
            // No rows gives null instead of an empty list.
            if (ds == null || ds.Tables == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            // Select() with no filter copies all rows of the table into the array that
            // ConvertObjToEntityList needs.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }






        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, which selects the first-page branch.
            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // First page: "top limit" over the filtered rows in EntId order, with no subquery.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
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
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
                // Later pages skip by key: they take rows whose EntId is larger than the largest
                // EntId among the first start rows. Example: start 20, limit 10 finds the
                // 20th-smallest matching EntId and returns the next 10 matching rows, which are
                // rows 21 to 30 in EntId order.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a condition, the inner top-start list is drawn from the filtered rows
                    // only; the derived table needs an alias, and "as T" gives one to the outer
                    // subquery.
                    strSql.Append(" (select * from [Ixmefen_AjaxForm_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_AjaxForm_Run] ");
                strSql.Append("  order by  EntId asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query applies the same condition again, so rows beyond the skipped
                    // ones must still match it.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
        }

        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);

            if (start < 0)
                start = 0;

            StringBuilder strSql = new StringBuilder();
            // Same two-branch paging, except strSort is appended as given after a space, so it
            // must contain its own "order by" keyword, for example "order by CreateTime desc".
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
                // strWhere is trimmed here without the null check used in the other branch.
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
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
                // Later pages exclude the first start EntIds under the same strSort ordering with
                // NOT IN, then take top limit of what remains in that order. Example: start 20,
                // limit 10 drops the first 20 keys and returns the next 10.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_AjaxForm_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_AjaxForm_Run] ");
                // strSort appears inside the subquery as well, so the excluded rows and the
                // returned rows are ordered the same way.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer sort repeats strSort so the returned page keeps the order used to pick
                // the excluded rows.
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());

        }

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
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Same paging as Query but with the newest EntId first.
                strSql.Append("  order by  [EntId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
                // Pages after the first use NOT IN: the top start EntIds under descending order
                // are excluded, and the next limit rows are taken. Example: start 20, limit 10
                // skips the 20 largest matching EntIds and returns the next 10, largest first.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_AjaxForm_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_AjaxForm_Run] ");
                // The subquery's order must match the outer order below; otherwise the skipped
                // rows would not be the ones just ahead of this page.
                strSql.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [EntId] desc");
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString); else return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion

        #region 扩展方法

        #region 表格分页
        /// <summary>
        /// 得到一个分页的DataTable以便Table化输出
        /// </summary>
        /// <param name="tableTitle">表的名字（类型是DataTable而是表中的字段表示什么鬼值，用作GridView或FileTable谈出是的无素标题名）</param>
        /// <param name="pageSize">返回参数，返回页面的记录显示数量</param>
        /// <param name="pageIndex">当前页的索引</param>
        /// <param name="pageCount">返回参数，返回页面记录的总页数</param>
        /// <param name="sqlCondition">条件语句，注意不包括“where”例如“SiteLanguage=@siteLanguage and VIPLEVEL>@vipLevel“</param>
        /// <param name="sqlOrderby">排序语句，特别注意不包括orderby 和desc 例如：”id  desc“</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Both text pieces go through RemoveUnSafeOfSql before being handed to the helper,
            // which puts the page together.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The table name, key field and column list all come from this class; the paging logic
            // itself lives in DbHelperSQL.Query_page.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);

        }

        #endregion

        #region 获得对象
        /// <summary>
        /// 根据CreatorId获得数据行
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // Query_FirstRow returns just one row from the result, using the helper chosen by the
            // empty-string test.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据CreatorId获得数据集
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // Returns the full DataSet for the EntId and CreatorId pair instead of only its first
            // row.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // The SqlDataReader from the helper is returned as it is; the caller reads it and
            // closes it.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            // Selects on EntId alone and returns the helper's first row.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据EntId获得数据集
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The condition is placed into the where clause raw after RemoveUnSafeOfSql; a blank
            // condition reads the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString); else return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_AjaxForm_Run] ");
            // Returns every row created by this CreatorId, not just one.
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;


            // Goes through the parameterised GetList overload, so CreatorId is bound as a
            // parameter and the rows come back in EntId ascending order.
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row, which is the smallest EntId for this creator, is returned;
                // any others are dropped.
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据CreatorId获得数据集
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;

            // Same query as GetDataRow_byCreatorId, but all matching rows are returned.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_AjaxForm_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            // Reads the database on each call; GetModel_ByCreatorId further down does the same
            // lookup against the cached table instead.
            DataRow dr = GetDataRow_byCreatorId(creatorId, myConnectionString);
            if (dr != null)
            {
                return ConvertToObj(dr);
            }
            else
            {
                return null;
            }
        }



        #region 新增方法
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_AjaxForm_Run] ");
            // Removes all rows for this creator in a single statement, however many EntIds they
            // have.
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)
			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters); else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion

        #endregion
        #endregion

        #region 常用方法

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public int GetMaxId() 
        {
            // The instance wrappers from here on differ from the statics only in passing
            // this.ConnectionString.
            return GetMaxId( this.ConnectionString);
        }

        /// <summary>
        /// 所有记录数
        /// </summary>
        public int GetCount(string strWhere) 
        {
            return GetCount(strWhere,this.ConnectionString);
        }

        public int Add(Ixmefen.Model.IForm_Run model) 
        {
            // Calls the two-argument Add, which uses the built-in insert, so the result is the
            // model's EntId or -1.
            return Add(model, this.ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.IForm_Run model) 
        { 
            return Update(model, this.ConnectionString); 
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId) 
        { 
            return Delete(entId,creatorId, this.ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteAll() 
        { 
            return DeleteAll(this.ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_AjaxForm_Run GetModel(int entId, int creatorId) { 
            // Passes this.ConnectionString to the static GetModel, which does not test it for
            // empty before calling DbHelperSQL.Query.
            return GetModel(entId, creatorId,this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere) 
        { 
            return GetList(strWhere,this.ConnectionString);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy) 
        { 
            return GetList(strFields,strWhere,strOrderBy,this.ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere) 
        {
            return GetList(n, strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere) 
        {
            // Uses the four-argument Query, so the page is always sorted by EntId ascending.
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere) 
        {
           return  Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        #endregion

        #region 扩展方法
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId) 
        {
            return GetDataRow(entId, creatorId, this.ConnectionString);
        }
        /// <summary>
        /// 根据CreatorId获得数据集
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId) 
        {
           return GetDataSet(entId, creatorId,this.ConnectionString);
        }
        public SqlDataReader GetReader(int entId, int creatorId) 
        {
            return GetReader(entId,creatorId,this.ConnectionString);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, this.ConnectionString);
        }
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            return GetDataRow_byCreatorId(creatorId, this.ConnectionString);
        }
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, this.ConnectionString);
        }

        public Ixmefen.Model.Ixmefen_AjaxForm_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, this.ConnectionString);
        }



        #region 新增方法
        public bool Delete_byCreatorId(int creatorId)
        {
            return Delete_byCreatorId(creatorId, this.ConnectionString);
        }
        #endregion

        #endregion

        #region Sql缓存
        /// <summary>
        /// 查询单条数据：byKeyField
        /// </summary>
        public static Ixmefen.Model.Ixmefen_AjaxForm_Run GetIxmefen_AjaxForm_RunModel(int entId, int creatorId)
        {
            // Looks the row up in the cached table, not in the database; ConvertToObj turns a
            // missing row into null.
            return ConvertToObj(Get_Ixmefen_AjaxForm_Run_byKeyField(entId,creatorId));
        }

        /// <summary>
        /// 查询单条数据：byKeyField
        /// </summary>
        public static Ixmefen.Model.Ixmefen_AjaxForm_Run GetIxmefen_AjaxForm_RunModel(int entId)
        {
            return ConvertToObj(Get_Ixmefen_AjaxForm_Run_byKeyField(entId));
        }

        /// <summary>
        /// 得到整个表中所有数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_AjaxForm_Run()
        {
            // On the first call, or whenever Caches returns null for the key, the whole table is
            // loaded from the default connection in EntId order and stored; later calls get that
            // same DataTable.
            DataTable ret = Caches.GetCache("/Ixmefen_AjaxForm_Run");
            if (ret == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_AjaxForm_Run]   order by  EntId asc ");
                // Nothing in this class removes or refreshes the "/Ixmefen_AjaxForm_Run" entry;
                // inserts, updates and deletes here go to the database only. The 43200 argument is
                // passed to Caches as given.
                Caches.AddIntoCache("/Ixmefen_AjaxForm_Run", ds.Tables[0], 43200);
                ret = ds.Tables[0];
            }
            return ret;

        }


        /// <summary> 
        /// 查询单条数据：byKeyField
        /// </summary>
        public static DataRow Get_Ixmefen_AjaxForm_Run_byKeyField(int entId, int creatorId)
        {
            // Same load-on-miss step as GetAll_Ixmefen_AjaxForm_Run, repeated inline with the same
            // key and query.
            DataTable ret = Caches.GetCache("/Ixmefen_AjaxForm_Run");
            if (ret == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_AjaxForm_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_AjaxForm_Run", ds.Tables[0], 43200);
                ret = ds.Tables[0];
            }
            if (ret == null) return null;
            // The filter uses DataTable expression syntax. Example: entId 5 and creatorId 7 give
            // "EntId='5'  and CreatorId=7"; the quoted value is compared with the EntId column in
            // the table.
            DataRow[] dataRows = ret.Select("EntId='" + entId.ToString().Trim() + "'" + "  and CreatorId=" + creatorId + "");
            if (dataRows != null && dataRows.Length > 0) return dataRows[0]; else return null;
        }

        /// <summary> 
        /// 查询单条数据：byKeyField
        /// </summary>
        public static DataRow Get_Ixmefen_AjaxForm_Run_byKeyField(int entId)
        {
            DataTable ret = Caches.GetCache("/Ixmefen_AjaxForm_Run");
            if (ret == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [FormId],[FormName],[EntId],[ModuleId],[StaticHtml],[DropDownHtml],[NoInit],[DIYJsCss],[DIYJsCss2],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[LoadingSql],[PageSize],[InsertTrigger],[UpdateTrigger],[DeleteTrigger],[OtherMsg],[AtServer],[IsIPLimit],[IsSchedule],[IsSupportMsg],[BeginTime],[EndTime],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_AjaxForm_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_AjaxForm_Run", ds.Tables[0], 43200);
                ret = ds.Tables[0];
            }
            if (ret == null) return null;
            // Matches on EntId alone and returns the first matching cached row, which is the first
            // in the table's EntId order.
            DataRow[] dataRows = ret.Select("EntId='" + entId.ToString().Trim() + "' ");
            if (dataRows != null && dataRows.Length > 0) return dataRows[0]; else return null;
        }



        #region 按条件查询
        /// <summary>
        /// 得到模型的DataRow，基于全部(可能很大，慎之)-使用cache机制，判断条件以而StrWhere为准
        /// </summary>
        public static DataRow[] Get_Ixmefen_AjaxForm_Run_BystrWhere(string strWhere)
        {
            // The condition is evaluated by DataTable.Select, so it must use DataTable expression
            // syntax, not T-SQL; an empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_AjaxForm_Run();
            if (dt == null) return null;
            // Returns the cached table's own DataRow objects, not copies.
            return dt.Select(strWhere);
        }



        /// <summary>
        /// 得到模型的DataRow，使用cache,基于全部(可能很大，慎之)
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_AjaxForm_Run> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The condition is passed through RemoveUnSafeOfSql here and once more inside
            // Get_Ixmefen_AjaxForm_Run_BystrWhere.
            DataRow[] dr = Get_Ixmefen_AjaxForm_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref dr);
        }
        #endregion

        #region 按条件查询
        /// <summary>
        /// 得到模型的DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_AjaxForm_Run_byCreatorId(int creatorId)
        {
            // Builds a DataTable filter such as "[CreatorId]=7" and keeps the first match, which
            // has the smallest EntId for that creator.
            DataRow[] dataRows = Get_Ixmefen_AjaxForm_Run_BystrWhere("[CreatorId]=" + creatorId + "");
            if (dataRows != null && dataRows.Length > 0) return dataRows[0]; else return null;
        }

        public static Ixmefen.Model.Ixmefen_AjaxForm_Run GetModel_ByCreatorId(int creatorId)
        {
            // ConvertToObj gives null when the creator has no cached row.
            DataRow dstmp = Get_Ixmefen_AjaxForm_Run_byCreatorId(creatorId);
            return ConvertToObj(dstmp);
        }
        #endregion
        #endregion

    }
}
