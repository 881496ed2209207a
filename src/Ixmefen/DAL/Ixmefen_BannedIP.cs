/*
 * Reads and writes rows of the Ixmefen_BannedIP table and checks whether a client address is
 * banned. Static methods build SQL text or SqlParameter arrays and pass them to DbHelperSQL. Most
 * of them take a connection string and switch to DbHelperSQL's default-connection overloads when
 * it is null or empty; the instance methods forward the ConnectionString field to them. Free-text
 * where, field and order fragments go through GalroliaHelper before being spliced into SQL, while
 * key lookups use parameters. The last region keeps the whole table in one cache entry, filled on
 * first use. CheckIp and the cached lookups read that entry, and ConvertToObj turns rows from
 * either source into models.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_BannedIP
	/// </summary>
	public class Ixmefen_BannedIP
	{
        /// <summary>
        /// Read only by the instance wrappers. An empty value makes the static overloads use
        /// DbHelperSQL's default connection, except in GetModel, which passes the value through
        /// unchanged.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// With this constructor, every instance call runs against DbHelperSQL's default
        /// connection, because the static methods treat "" the same as null.
        /// </summary>
        public Ixmefen_BannedIP()
		{
            ConnectionString = "";   // 初始化ConnectionString;
		}
        /// <summary>
        /// Each instance method forwards this string as the myConnectionString argument of the
        /// matching static overload.
        /// </summary>
        public Ixmefen_BannedIP(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// 不包含crud操作，只有判断ip是否被封，ban的ip信息
        /// </summary>
        /// <param name="ip">ip</param>
        /// <param name="errmsg">错误信息</param>
        public static bool CheckIp(string ip, ref string errmsg)
        {
            // errmsg starts empty, and the return value is decided only by whether a ban message
            // was written into it. The ban list comes from the cached table through
            // GetAllModel_ByWhere(""), not from a fresh query.
            errmsg = "";
            // Passing an empty filter makes DataTable.Select return every cached row, so each ban
            // entry is tested against the address.
            List<Ixmefen.Model.Ixmefen_BannedIP> ipArray = GetAllModel_ByWhere("");

            // When the table has no ban entries, every address is allowed.
            if (ipArray == null || ipArray.Count < 1)
                return true;

            // Entries are tested in cached order, which is by UserId. The first matching entry
            // supplies the message, and the loop stops there.
            foreach (Model.Ixmefen_BannedIP banMod in ipArray)
            {
                if (ip == string.Format("{0}.{1}.{2}.{3}", banMod.Ip1, banMod.Ip2, banMod.Ip3, banMod.Ip4))
                {
                    // The message includes the entry's Expiration value, converted to text by
                    // string concatenation.
                    errmsg = "您的ip被封,于" + banMod.Expiration + "后解禁";
                    break;
                }

                if (banMod.Ip4 == 0)
                {
                    // The octets are compared numerically, and StrToInt turns a non-numeric part
                    // into -1. Because of the && chain, a later part is read only when the earlier
                    // ones matched, so an address with too few dot-separated parts raises
                    // IndexOutOfRangeException once its first parts match a segment entry.
                    if (TypeConverter.StrToInt(ip.Split('.')[0], -1) == banMod.Ip1 && TypeConverter.StrToInt(ip.Split('.')[1], -1) == banMod.Ip2 && TypeConverter.StrToInt(ip.Split('.')[2], -1) == banMod.Ip3)
                    {
                        errmsg = "您所在的ip段被封,于" + banMod.Expiration + "后解禁";
                        break;
                    }
                }
            }

            // A non-empty errmsg means a ban was found, so the method returns false. Otherwise it
            // returns true.
            if (errmsg != string.Empty)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 依ip取得所在地
        /// </summary>
        /// <param name="IpInfo">ip信息</param>
        /// <returns>所在地</returns>
        public static string GetIpLocation(Model.Ixmefen_BannedIP IpInfo)
        {
            // Rebuilds the dotted address from the model's four parts and uses the string
            // overload, so a segment entry with Ip4 0 is looked up as x.y.z.0.
            return GetIpLocation(string.Format("{0}.{1}.{2}.{3}", IpInfo.Ip1, IpInfo.Ip2, IpInfo.Ip3, IpInfo.Ip4));
        }

        /// <summary>
        /// 依ip取得所在地
        /// </summary>
        /// <param name="ip">ip地址</param>
        /// <returns>所在地</returns>
        public static string GetIpLocation(string ip)
        {
            // A new lookup object is created on every call, so no lookup state is kept between
            // calls.
            Common.IpSearch.PHCZIP objIPS = new Common.IpSearch.PHCZIP();
            string location = objIPS.GetAddressWithIP(ip);
            // An empty lookup result is replaced by a fixed placeholder text, so callers never
            // receive "".
            return (location == "") ? "未知地址" : location;
        }

        /// <summary>
        /// Appended as-is to GetList and both paging branches of Query. The leading space keeps it
        /// separate from the preceding SQL text.
        /// </summary>
        public const string OrderByStr = "  order by  UserId ";
        /// <summary>
        /// Key column name, passed to DbHelperSQL's GetMaxId, Exists and Query_page, and read by
        /// ConvertToObj.
        /// </summary>
        public const string KeyField = "Id";
        /// <summary>
        /// Table name passed to the generic DbHelperSQL helpers that build their own SQL from it.
        /// </summary>
        public const string TableName = "Ixmefen_BannedIP";

        #region  一.1 Exists部分

        /// <summary>
        /// 取得最大主键值
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Picks the connection-string overload when one is given, and otherwise uses
            // DbHelperSQL's default connection.
            if (myConnectionString != null && myConnectionString != "")   return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else                                                        return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        ///  【select 所有字段 from  Ixmefen_BannedIP】+where条件，返回记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Selects full rows rather than count(1), then counts the rows that come back. Every
            // matching row is therefore read into memory.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]  from [Ixmefen_BannedIP]");

            // The caller's fragment is cleaned by RemoveUnSafeOfSql before it is spliced in after
            // "where".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A blank fragment leaves out the where clause, so the count covers the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "") ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else                                                        ds = DbHelperSQL.Query(strSql.ToString());
            // Assumes the query returned a DataSet with at least one table.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 【是否存在该记录】，双关
        /// </summary>
        /// <param name="id"></param>
        public static bool Exists(int id, string myConnectionString)
        {
            // Counts the rows whose Id matches and returns a yes/no answer from
            // DbHelperSQL.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_BannedIP]");
            strSql.Append(" where [Id]=@Id ");
            // Id is sent as SmallInt, so the id must fit in the range -32768 to 32767.
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.SmallInt,2)			};
            parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// The column name and value are cleaned by separate GalroliaHelper methods, then passed
        /// with isInt to DbHelperSQL.Exists, which builds the query against TableName.
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// Unlike the other overloads, this one has no connection parameter and always reads the
        /// connection string from web.config through ConnectString.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        #endregion

        #region  一.2 【附带所有字段值】的Model的 Convert部分

        /// <summary>
        /// 将一行DataRow记录转换为Model
        /// 使用前不需要判空，返回值有可能是null，为调用者提供方便
        /// </summary>
        public static Model.Ixmefen_BannedIP ConvertToObj(DataRow dr)
        {
            // The model is created before the null check, but a null row returns null, so callers
            // must test the result.
            Model.Ixmefen_BannedIP model = new Model.Ixmefen_BannedIP();
            if (dr != null)
            {
                // Each cell is read as trimmed text and then parsed. Integer columns go through
                // StrToInt, and both dates fall back to DateTime.MinValue when they cannot be
                // parsed.
                model.Id = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.Ip1 = TypeConverter.StrToInt(dr["Ip1"].ToString().Trim());
                model.Ip2 = TypeConverter.StrToInt(dr["Ip2"].ToString().Trim());
                model.Ip3 = TypeConverter.StrToInt(dr["Ip3"].ToString().Trim());
                model.Ip4 = TypeConverter.StrToInt(dr["Ip4"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
                model.UserName = dr["UserName"].ToString().Trim();
                // DateTime.MinValue is the "no date" marker. GetSqlParameter and
                // GetSqlCommand_SetParameters turn it back into DBNull when writing.
                model.Dateline = TypeConverter.StrToDateTime(dr["Dateline"].ToString().Trim(), DateTime.MinValue);
                model.Expiration = TypeConverter.StrToDateTime(dr["Expiration"].ToString().Trim(), DateTime.MinValue);
                model.Location = dr["Location"].ToString().Trim();
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Makes one model per row, in array order. A null entry in the array becomes a null
        /// element in the list.
        /// </summary>
        public static List<Model.Ixmefen_BannedIP> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Model.Ixmefen_BannedIP> modelList = new List<Model.Ixmefen_BannedIP>();
            // This first instance is overwritten on the first pass, so an empty array yields an
            // empty list.
            Model.Ixmefen_BannedIP model = new Model.Ixmefen_BannedIP();
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion

        #region  一.3 【附带所有字段值】的增加、更改、删除的Parameter和CmdList部分
        /// <summary>
        /// 从modelobj获取SqlParameter[]
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Model.Ixmefen_BannedIP model)
        {
            // The order of this array is the index contract used by the assignments below. Both
            // the insert and update statements refer to these eleven names.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.SmallInt,2),
					new SqlParameter("@Ip1", SqlDbType.SmallInt,2),
					new SqlParameter("@Ip2", SqlDbType.SmallInt,2),
					new SqlParameter("@Ip3", SqlDbType.SmallInt,2),
					new SqlParameter("@Ip4", SqlDbType.SmallInt,2),
					new SqlParameter("@AccountId", SqlDbType.Int,4),
					new SqlParameter("@UserId", SqlDbType.Int,4),
					new SqlParameter("@UserName", SqlDbType.NVarChar,50),
					new SqlParameter("@Dateline", SqlDbType.DateTime),
					new SqlParameter("@Expiration", SqlDbType.DateTime),
					new SqlParameter("@Location", SqlDbType.VarChar,300)};
            // Id is always sent as an input value, because the insert statement writes [Id]
            // explicitly and the update statement uses it in its where clause.
            parameters[0].Value = model.Id;
            if (model.Id < 1) parameters[1].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.Ip1;
            parameters[2].Value = model.Ip2;
            parameters[3].Value = model.Ip3;
            parameters[4].Value = model.Ip4;
            parameters[5].Value = model.AccountId;
            parameters[6].Value = model.UserId;
            parameters[7].Value = model.UserName;
            // A MinValue date, which ConvertToObj produces for a null or unparsable cell, is
            // written as DBNull so the column stays NULL instead of holding an out-of-range date.
            if (model.Dateline != DateTime.MinValue)
                parameters[8].Value = model.Dateline;
            else
                parameters[8].Value = DBNull.Value;
            if (model.Expiration != DateTime.MinValue)
                parameters[9].Value = model.Expiration;
            else
                parameters[9].Value = DBNull.Value;
            // Location is assigned directly. A null Location is handled by Add, which returns -1
            // before reaching this point.
            parameters[10].Value = model.Location;
            return parameters;
        }

        /// <summary>
        /// A caller-supplied statement replaces the default insert. It must use the same parameter
        /// names, because GetSqlParameter always supplies all eleven.
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {

            // Null or whitespace-only input selects the default statement, which lists every
            // column, [Id] included.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "\n Insert into Ixmefen_BannedIP ( \n [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location] \n" +
         ") values (\n @Id,@Ip1,@Ip2,@Ip3,@Ip4,@AccountId,@UserId,@UserName,@Dateline,@Expiration,@Location \n" +
         ") \n  ";

            // Returned as a StringBuilder so that Add can append a trailing select.
            return new StringBuilder(strSQL);
        }

        public static StringBuilder GetSqlString_Update(string strSQL)
        {

            // The default statement updates every non-key column of the row whose [Id] equals @Id.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = "update Ixmefen_BannedIP set [Ip1]=@Ip1,[Ip2]=@Ip2,[Ip3]=@Ip3,[Ip4]=@Ip4,\n" +
        "[AccountId]=@AccountId,[UserId]=@UserId,[UserName]=@UserName,[Dateline]=@Dateline,[Expiration]=@Expiration,\n" +
        "[Location]=@Location\n" +
        " where [Id]=@Id";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// Wraps one insert CommandInfo in a list, the form used for passing several commands to
        /// DbHelperSQL together.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_BannedIP modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // Insert commands are built without an EffentNextType value, while the update and
            // delete commands pass SolicitationTable.
            sqlList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqlList;
        }

        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_BannedIP modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            // Same as the insert list, but the update command carries
            // EffentNextType.SolicitationTable.
            sqlList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationTable));
            return sqlList;
        }

        /// <summary>
        /// Both steps always run in this order, and the method always returns true.
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_BannedIP model)
        {
            // SetParameters fills Parameters[0] to [10] by position, so this call must come first
            // to create them.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_BannedIP model)
        {
            // A null command is replaced by a new SqlCommand. Because cmd is passed by ref, the
            // caller sees the new instance.
            if (cmd == null) cmd = new SqlCommand();
            // Clearing first keeps the positional order fixed at eleven entries, even if the
            // command is being reused.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@Ip1", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@Ip2", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@Ip3", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@Ip4", SqlDbType.SmallInt, 2));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@UserName", SqlDbType.NVarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@Dateline", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Expiration", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Location", SqlDbType.VarChar, 300));
            return true;
        }

        /// <summary>
        /// Assumes GetSqlCommand_AddParameters has already built the eleven parameters in its
        /// order. Otherwise the indexed writes throw.
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_BannedIP model)
        {
            cmd.Parameters[0].Value = model.Id;
            cmd.Parameters[1].Value = model.Ip1;
            cmd.Parameters[2].Value = model.Ip2;
            cmd.Parameters[3].Value = model.Ip3;
            cmd.Parameters[4].Value = model.Ip4;
            cmd.Parameters[5].Value = model.AccountId;
            cmd.Parameters[6].Value = model.UserId;
            cmd.Parameters[7].Value = model.UserName;
            // Uses the same MinValue-to-DBNull rule as GetSqlParameter, so both write paths store
            // missing dates the same way.
            if (model.Dateline != DateTime.MinValue)
                cmd.Parameters[8].Value = model.Dateline;
            else
                cmd.Parameters[8].Value = DBNull.Value;
            if (model.Expiration != DateTime.MinValue)
                cmd.Parameters[9].Value = model.Expiration;
            else
                cmd.Parameters[9].Value = DBNull.Value;
            cmd.Parameters[10].Value = model.Location;
            return true;
        }

        /// <summary>
        /// A single-item list form of GetCommandInfo_Delete, for callers that combine several
        /// commands.
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            System.Collections.Generic.List<CommandInfo> sqlList = new System.Collections.Generic.List<CommandInfo>();
            sqlList.Add(GetCommandInfo_Delete(id));
            return sqlList;
        }
        #endregion
        #region  一.4 【附带所有字段值】的增加、更改、删除的Parameter和CmdList部分

        /// <summary>
        /// The single-command form of GetSqlCmdList_Insert. It uses the same statement choice and
        /// parameters.
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_BannedIP modelObj, string strInsertSQL)
        {
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));

        }

        /// <summary>
        /// The single-command form of GetSqlCmdList_Update.
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_BannedIP modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationTable);
        }

        /// <summary>
        /// Builds its own delete statement keyed by [Id]. The id is sent as SmallInt, so it must
        /// fit in that range.
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int id)
        {
            string strDelSQL = "delete  From [Ixmefen_BannedIP]  where [Id]=@Id ";
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.SmallInt,2)			};
            parameters[0].Value = id;
            return new CommandInfo(strDelSQL, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #region  一.5 Add,Update,Delete,DeleteS,DeleteAll部分
        /// <summary>
        ///	增加一条数据,返回添加记录的主键ID
        /// </summary>
        public static int Add(Model.Ixmefen_BannedIP model, string strAddSQL, string myConnectionString)
        {
            // A null UserName or Location returns -1 without touching the database, so -1 covers
            // both rejected input and an empty result.
            if (model.UserName == null) return -1;
            if (model.Location == null) return -1;
            // The default insert is used when strAddSQL is null or blank.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // The select is appended only to the default statement. Because that statement inserts
            // @Id explicitly, the returned value is the model's own Id: for example, a model with
            // Id 5 returns 5.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @Id ");
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;

            // GetSingle returns the first cell of the result, which for the default statement is
            // the @Id value.
            if (myConnectionString != null && myConnectionString != "") obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null result, as returned by GetSingle, becomes -1.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 throws if a custom statement returns a value that is not
                // numeric.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        ///	增加一条数据,返回添加记录的主键ID
        /// </summary>
        public static int Add(Model.Ixmefen_BannedIP model, string myConnectionString)
        {

            // Passes null as the SQL so the default insert and its trailing "select @Id" are used.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.Ixmefen_BannedIP model, string strUpdateSQL, string myConnectionString)
        {
            // Unlike Add, there is no null check on the model's text fields, so nulls reach
            // GetSqlParameter unchanged.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            // The boolean result comes straight from DbHelperSQL.ExecuteNonQuery.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Model.Ixmefen_BannedIP model, string myConnectionString)
        {
            // The cast to string chooses the three-argument overload, which gets null and so uses
            // the default update statement.
            return Update(model, (string)null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int id, string myConnectionString)
        {

            // Deletes by [Id] in a single statement. The id is sent as SmallInt, so it must fit in
            // that range.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BannedIP] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.SmallInt,2)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 当只有一个主键时 删除
        /// </summary>
        /// <param name="strIds">主键id的组合字符串</param>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // A null or empty list returns false without querying. Any other input returns true,
            // whatever each delete reports.
            if (Utils.StrIsNullOrEmpty(strIds)) return false;
            // Splits on commas only. For example, "3, ,7" becomes "3", " " and "7"; the blank item
            // is skipped, and 3 and 7 are deleted.
            string[] myStrArr = strIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BannedIP] ");
            strSql.Append(" where [Id]=@Id ");


            // One parameter array is reused for every id, and only its Value changes between
            // deletes.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string myStr in myStrArr)
            {
                if (myStr.Trim() == "")
                    continue;

                // int.Parse throws FormatException on a piece that is not numeric. Any ids deleted
                // before that piece stay deleted, because each delete runs separately.
                parameters[0].Value = int.Parse(myStr.Trim());

                // Each id is deleted in its own call, and the result of each call is ignored.
                if (myConnectionString != null && myConnectionString != "") DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }

            return true;
        }

        /// <summary>
        /// 【清空表】全部删除
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // Has no where clause, so every row of the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BannedIP] ");
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion

        #region  一.6 数据库操作部分
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Model.Ixmefen_BannedIP GetModel(int id, string myConnectionString)
        {

            // top 1 together with the Id parameter returns at most one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   from [Ixmefen_BannedIP] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.SmallInt,2)			};
            parameters[0].Value = id;
            // This instance is replaced by ConvertToObj's result when a row is found, and dropped
            // otherwise.
            Model.Ixmefen_BannedIP model = new Model.Ixmefen_BannedIP();
            // Unlike the other single-id readers, this call always uses the connection-string
            // overload, even when myConnectionString is empty.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, no tables, or no rows all give null.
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
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns every column, filtered by the cleaned fragment and always sorted by
            // OrderByStr.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            // A null or empty result after cleaning leaves out the where clause.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-blank constant, so this branch always appends "order by UserId".
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // Parameters are sent with the query on both branches. The default branch uses
            // DbHelperSQL.Query, not Query_MyConnString.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The field list, where fragment and order fragment are each cleaned and spliced in,
            // so callers choose the projection and the sort.
            StringBuilder strSql = new StringBuilder();
            // The field list is not checked for emptiness, so an empty list leaves nothing between
            // "select" and FROM.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // The keyword "Order by" is added here, so strOrderBy must hold only the sort
                // expressions.
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // Returns the first n rows in whatever order the server gives, because no order by is
            // added.
            StringBuilder strSql = new StringBuilder();
            // n is concatenated straight into "top".
            strSql.Append("select top " + n + "  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 得到对象实体列表
        /// </summary>
        public static List<Model.Ixmefen_BannedIP> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when the query gives no rows.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter copies out the table's rows so they can be passed by ref to
            // ConvertObjToEntityList.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 取得分页数据集－start、limit、sql主条件
        /// <summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages through rows sorted by UserId. start is the number of matching rows to skip
            // and limit is the page size.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is treated as 0, the first page.
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion subquery, just top limit with the filter and sort.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
                strSql.Append(" FROM [Ixmefen_BannedIP] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages take the first limit rows whose Id is not among the first start
                // matching Ids. For example, start 20 and limit 10 gives matches 21 to 30 by
                // UserId.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
                strSql.Append(" FROM [Ixmefen_BannedIP] ");
                // The skipped set is computed by the nested "select top start [Id]" below.
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select [Id] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Filtering inside a derived table makes the skipped Ids come only from rows
                    // that match the condition.
                    strSql.Append(" (select * from [Ixmefen_BannedIP] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_BannedIP] ");
                // The skip list uses the same UserId order as the outer OrderByStr, so the pages
                // follow each other in one sequence.
                strSql.Append("  order by  UserId ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer query applies the filter again, so rows outside the condition are
                    // excluded from the page too.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 取得分页数据集－start、limit、sql主条件、排序条件（如果连sort也没有，那就用Query就行了）
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // Same paging scheme as Query, except that strSort is spliced in whole. It must
            // therefore carry its own "order by" keyword, or be blank for no ordering.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
                strSql.Append(" FROM [Ixmefen_BannedIP] ");
                // strWhere.Trim() is called on the cleaned value, so this branch depends on
                // RemoveUnSafeOfSql not returning null.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // The caller's sort clause goes straight after the table or where clause.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
                strSql.Append(" FROM [Ixmefen_BannedIP] ");
                strSql.Append("  where [Id] not in ");
                // No derived table here: the skip subquery filters the table directly and then
                // applies strSort.
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_BannedIP] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_BannedIP] ");
                // The same sort is used inside the skip subquery and on the outer query, so
                // skipped rows and returned rows follow the same order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                // Both the inner and outer queries take their order from this same strSort.
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }


        /// 取得分页数据集－start、limit、sql主条件
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same paging scheme as Query, but ordered by [Id] descending, so page 0 holds the
            // highest Ids.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
                strSql.Append(" FROM [Ixmefen_BannedIP] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // A fixed descending key order, independent of OrderByStr.
                strSql.Append("  order by  [Id] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
                strSql.Append(" FROM [Ixmefen_BannedIP] ");
                strSql.Append("  where [Id] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [Id] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_BannedIP] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_BannedIP] ");
                // The skip list is also taken in descending Id order. For example, start 10 skips
                // the ten highest matching Ids.
                strSql.Append(" order by  [Id] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append("  order by  [Id] desc");
            }
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 构建DataTable分页数据集
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and order fragments are cleaned here. The ref paging values go by
            // reference to DbHelperSQL.Query_page, which may change them.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // Passes the key column, the full column list and the table name so that
            // DbHelperSQL.Query_page can build the paged query itself.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        /// <summary>
        /// 得到一个对象DataRow
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {

            // Same single-row lookup as GetModel, but it returns the raw first row from
            // DbHelperSQL.Query_FirstRow and skips model conversion.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.SmallInt,2)			};
            parameters[0].Value = id;
            // Falls back to the default connection when no connection string is given.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个对象DataSet
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {

            // Returns the whole DataSet for the id, with the row in Tables[0] when it exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.SmallInt,2)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 得到一个SqlDataReader，读取完后应及时关闭
        /// </summary>
        public static SqlDataReader GetReader(int id, string myConnectionString)
        {

            // The returned reader keeps its connection in use until the caller closes it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters ={
					new SqlParameter("@Id", SqlDbType.SmallInt,2)			};
            parameters[0].Value = id;
            // The connection-string overload is chosen only when a non-empty string is given.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 依where条件得到一个SqlDataReader
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {


            // The fragment is cleaned and spliced in unparameterised, and a blank fragment returns
            // a reader over the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // No order by is added, so rows come back in whatever order the server gives.
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        #endregion


        #region 【不推荐】 用于与UserId等类型字段关联的方法部分，请在策略方法中储如： Dal.Ixmefen_BannedIP instanceName=new Dal.Ixmefen_BannedIP();
        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId, string myConnectionString)
        {
            // A reader over every ban row for one UserId, using an Int parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strSql.Append(" where [UserId]=@UserId");
            // Sent as Int, unlike the SmallInt used for Id.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId, string myConnectionString)
        {
            // Reuses the parameterised GetList overload, so the rows are also sorted by UserId.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            DataSet ds = GetList("[UserId]=@UserId", myConnectionString, parameters);
            DataRow[] drs = null;
            // A null DataSet or one with no tables leaves drs null.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            // May be null. An empty match gives an empty array instead.
            return drs;
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId, string myConnectionString)
        {
            // Returns the DataSet from the parameterised GetList unchanged.
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return GetList("[UserId]=@UserId", myConnectionString, parameters);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static List<Model.Ixmefen_BannedIP> GetModelList_byUserId(int userId, string myConnectionString)
        {
            // Hands the row array straight to ConvertObjToEntityList.
            DataRow[] rows = GetDataRowS_byUserId(userId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }
        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static bool DeleteAll_byUserId(int userId, string myConnectionString)
        {
            // Removes every ban row for the user in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BannedIP] ");
            strSql.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
            // The command is built but not run, so callers can batch it with other CommandInfo
            // objects.
            string strDelSQL = "delete  From [Ixmefen_BannedIP]  where [UserId]=@UserId ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserId", SqlDbType.Int)			};
            parameters[0].Value = userId;
            return new CommandInfo(strDelSQL, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #region 【不推荐】 用于与UserName等类型字段关联的方法部分，请在策略方法中储如： Dal.Ixmefen_BannedIP instanceName=new Dal.Ixmefen_BannedIP();
        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static SqlDataReader GetReader_byUserName(string userName, string myConnectionString)
        {
            // Matches UserName exactly through a VarChar(50) parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   ");
            strSql.Append(" FROM [Ixmefen_BannedIP] ");
            strSql.Append(" where [UserName]=@UserName");
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static DataRow[] GetDataRowS_byUserName(string userName, string myConnectionString)
        {
            // Builds the array through GetList the same way as GetDataRowS_byUserId, keyed by
            // UserName.
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;
            // The fragment names @UserName, which the parameter above supplies.
            DataSet ds = GetList("[UserName]=@UserName", myConnectionString, parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static DataSet GetDataSet_byUserName(string userName, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;
            // Returns the DataSet from the parameterised GetList unchanged.
            return GetList("[UserName]=@UserName", myConnectionString, parameters);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static List<Model.Ixmefen_BannedIP> GetModelList_byUserName(string userName, string myConnectionString)
        {
            // Converts the UserName-filtered rows into models.
            DataRow[] rows = GetDataRowS_byUserName(userName, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }
        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static bool DeleteAll_byUserName(string userName, string myConnectionString)
        {
            // Deletes every ban row whose UserName equals the given text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_BannedIP] ");
            strSql.Append(" where [UserName]=@UserName ");
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;
            if (myConnectionString != null && myConnectionString != "") return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserName(string userName)
        {
            // The command is built but not run, so callers can batch it with other CommandInfo
            // objects.
            string strDelSQL = "delete  From [Ixmefen_BannedIP]  where [UserName]=@UserName ";
            SqlParameter[] parameters ={
					new SqlParameter("@UserName", SqlDbType.VarChar,50)			};
            parameters[0].Value = userName;
            return new CommandInfo(strDelSQL, parameters, EffentNextType.SolicitationTable);
        }

        #endregion
        #region  二. 动态方法(有reader、dataset、datarow，可以控制聚合查询的DataSet内表名)部分

        #region  二.2 GetModel部分
        /// <summary>
        /// 取得最大主键值
        /// </summary>
        public int GetMaxId()
        {
            // The instance methods in this region forward to the static overload of the same name,
            // passing the ConnectionString field as the connection.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取总计条件记录数
        /// <param name="strWhere"> sql条件</param>
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据,返回添加记录的主键ID
        /// </summary>
        public int Add(Model.Ixmefen_BannedIP model)
        {
            // Goes through Add(model, ConnectionString), so the default insert and its returned
            // @Id are used.
            return Add(model, ConnectionString);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Ixmefen_BannedIP model)
        {
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            // The id is still sent as SmallInt by the static Delete.
            return Delete(id, ConnectionString);
        }

        /// <summary>
        /// 依主键组合字符串批量删除
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Keeps the static DeleteS behaviour: each comma-separated id is deleted separately
            // and the result is true for any non-empty input.
            return DeleteS(strIds, ConnectionString);
        }

        /// <summary>
        /// 全部删除
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Ixmefen_BannedIP GetModel(int id)
        {
            // When ConnectionString is "", that empty string is what reaches DbHelperSQL.Query.
            return GetModel(id, ConnectionString);
        }
        #endregion
        #region  二.3 GetList部分
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Results are sorted by OrderByStr, the same as the static overload.
            return GetList(strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, ConnectionString);
        }
        #endregion
        #region  二.4 Query部分

        /// <summary>
        /// 取得分页数据集－start、limit、sql主条件
        /// <summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Same start and limit rules as the static Query: a negative start becomes 0.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 取得分页数据集－start、limit、sql主条件
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        #endregion


        #region  二.5 静态数据库操作部分

        /// <summary>
        /// 得到一个对象DataRow，主要用于绑定，未方便cs，提供【GetDataRow(id)["xxx"]】
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            // Forwards to the static GetDataRow with the stored connection.
            return GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象DataSet
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }


        /// <summary>
        /// 得到一个SqlDataReader，读取完后应及时关闭
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            // The caller owns and must close the returned reader.
            return GetReader(id, ConnectionString);
        }

        /// <summary>
        /// 依where条件得到一个SqlDataReader
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        #endregion
        #endregion


        #region  2.6 【不推荐】 用于与xxxId等类型(即【主键为int类型的Model对象字段】)字段关联的方法部分，请在策略方法中储如： Dal.Ixmefen_BannedIP instanceName=new Dal.Ixmefen_BannedIP();
        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            // Forwards the UserId lookups to the static readers with the stored connection.
            return GetReader_byUserId(userId, ConnectionString);
        }


        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            return GetDataRowS_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        {
            return GetDataSet_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public List<Model.Ixmefen_BannedIP> GetModelList_byUserId(int userId)
        {
            return GetModelList_byUserId(userId, ConnectionString);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            return DeleteAll_byUserId(userId, ConnectionString);
        }
        #endregion

        #region  2.7 【不推荐】 用于与xxxType等类型(即【主键为string类型的Model对象字段】)字段关联的方法部分，请在策略方法中储如： Dal.Ixmefen_BannedIP instanceName=new Dal.Ixmefen_BannedIP();
        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public SqlDataReader GetReader_byUserName(string userName)
        {
            // Forwards the UserName lookups to the static readers with the stored connection.
            return GetReader_byUserName(userName, ConnectionString);
        }


        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public DataRow[] GetDataRowS_byUserName(string userName)
        {
            return GetDataRowS_byUserName(userName, ConnectionString);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public DataSet GetDataSet_byUserName(string userName)
        {
            return GetDataSet_byUserName(userName, ConnectionString);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public List<Model.Ixmefen_BannedIP> GetModelList_byUserName(string userName)
        {
            return GetModelList_byUserName(userName, ConnectionString);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public bool DeleteAll_byUserName(string userName)
        {
            return DeleteAll_byUserName(userName, ConnectionString);
        }
        #endregion

        #region  三 【内部缓存】数据库操作部分

        // 从内部缓存中依主键取得Model
        public static Model.Ixmefen_BannedIP GetIxmefen_BannedIPModel(int id)
        {
            // Reads from the cached table, not the database. A missing id makes ConvertToObj
            // return null.
            return ConvertToObj(Get_Ixmefen_BannedIP_byKeyField(id));
        }

        /// <summary>
        /// 取得整个表数据（内部缓存）
        /// </summary>
        public static DataTable GetAll_Ixmefen_BannedIP()
        {
            // Returns the shared cached table of all ban rows, loading it on first use or after
            // the cache entry expires.
            DataTable dt;
            // Everything in this region uses this one cache key, so the table is shared across
            // calls.
            dt = (DataTable)Caches.GetCache("/Ixmefen_BannedIP");


            // Only a miss touches the database. After that, callers reuse the same DataTable
            // instance until the entry expires.
            if (dt == null)
            {
                // The query runs on DbHelperSQL's default connection, whatever ConnectionString an
                // instance holds.
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   FROM [Ixmefen_BannedIP]   order by  UserId ");

                // 缓存时间 设为长期缓存12小时
                Caches.AddIntoCache("/Ixmefen_BannedIP", ds.Tables[0], 720 * 60);
                // The table just stored is returned, so the first caller and later callers see the
                // same object.
                dt = ds.Tables[0];
            }
            return dt;
        }/// <summary>
        /// //从内部缓存表中 通过主键  主键id ， 取得记录
        /// </summary>
        public static DataRow Get_Ixmefen_BannedIP_byKeyField(int id)
        {
            // Repeats GetAll_Ixmefen_BannedIP's load-on-miss step inline, using the same key,
            // query and lifetime.
            DataTable dt;
            dt = (DataTable)Caches.GetCache("/Ixmefen_BannedIP");


            // On a miss, the table is filled with the same query as GetAll_Ixmefen_BannedIP.
            if (dt == null)
            {

                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[Ip1],[Ip2],[Ip3],[Ip4],[AccountId],[UserId],[UserName],[Dateline],[Expiration],[Location]   FROM [Ixmefen_BannedIP]   order by  UserId ");

                // 缓存时间 设为长期缓存12小时
                Caches.AddIntoCache("/Ixmefen_BannedIP", ds.Tables[0], 720 * 60);
                dt = ds.Tables[0];
            }
            // Kept in case the cache returns no table.
            if (dt == null) return null;
            // A DataTable filter expression, not SQL. For example, id 7 becomes "Id='7' ", which
            // matches the row whose Id is 7.
            DataRow[] drs = dt.Select("Id='" + id.ToString().Trim() + "' ");
            // Returns the first match or null. The row belongs to the cached table, so changing it
            // changes the cache.
            if (drs != null && drs.Length > 0) return (DataRow)drs[0];
            else return null;
        }

        /// <summary>
        /// 从内部缓存表中依where条件取得记录
        /// </summary>
        public static DataRow[] Get_Ixmefen_BannedIP_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select filter expression on the cached table. An empty
            // string selects every row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Goes through GetAll_Ixmefen_BannedIP, so a cache miss reloads the table here.
            DataTable dt = GetAll_Ixmefen_BannedIP();
            if (dt == null) return null;
            // The returned rows are members of the cached table, not copies.
            return dt.Select(strWhere);
        }

        // 附带where条件的取得Model集合
        public static List<Model.Ixmefen_BannedIP> GetAllModel_ByWhere(string strWhere)
        {
            // The fragment is cleaned here and again inside Get_Ixmefen_BannedIP_BystrWhere, so it
            // is cleaned twice.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] dr = Get_Ixmefen_BannedIP_BystrWhere(strWhere);

            // The rows are passed by ref straight into the list conversion.
            return ConvertObjToEntityList(ref dr);
        }

        /// <summary>
        /// 从内部缓存表中 通过非主键(如外键:UserId，如类型:UserType)等字段 取得多条记录
        ///  [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static DataRow[] Get_Ixmefen_BannedIP_byUserId(int userId)
        {
            // The integer is concatenated into the filter. For example, userId 12 gives
            // "[UserId]=12".
            return Get_Ixmefen_BannedIP_BystrWhere("[UserId]=" + userId);
        }

        /// <summary>
        /// [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId
        /// </summary>
        public static List<Model.Ixmefen_BannedIP> GetAllModel_ByUserId(int userId)
        {
            // Converts the cached rows for one UserId into models.
            DataRow[] dr = Get_Ixmefen_BannedIP_byUserId(userId);
            return ConvertObjToEntityList(ref dr);
        }

        /// <summary>
        /// 依UserId  [不推荐]一对多 - 依UserId Fk_Ixmefen_BannedIP_Ixmefen_User_UserId，TopicIns目录下DataSource应用到GridId中
        /// </summary>
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            // Starts from the shared cached table.
            DataTable dtPermissionRaw = GetAll_Ixmefen_BannedIP(); //取得所有记录，通过条件过滤得到特定的部分
            // Clone copies only the columns, so the rows added below go to a separate table that
            // callers can change without touching the cache.
            DataTable dtPermission = dtPermissionRaw.Clone();  //复制表模式即可
            DataRow drAddNew;
            // For example, userId 12 produces the filter "[UserId]=12" on the cached table.
            DataRow[] rowsByOrderIdAndDetailId = dtPermissionRaw.Select("[UserId]=" + userId); //过滤
            foreach (DataRow drTemp in rowsByOrderIdAndDetailId)
            {
                drAddNew = dtPermission.NewRow();
                // Copying ItemArray gives each new row its own values, instead of attaching the
                // cached DataRow, which belongs to another table.
                drAddNew.ItemArray = drTemp.ItemArray;
                dtPermission.Rows.Add(drAddNew);
            }
            return dtPermission;
        }


        /// <summary>
        /// 从内部缓存表中 通过非主键(如外键:UserId，如类型:UserType)等字段 取得多条记录
        /// <br/>  依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static DataRow[] Get_Ixmefen_BannedIP_byUserName(string userName)
        {
            // Single quotes are doubled so that the name stays inside the quoted DataTable filter
            // literal. For example, O'Neil becomes '[UserName]='O''Neil''.
            return Get_Ixmefen_BannedIP_BystrWhere("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'");
        }

        /// <summary>
        /// <br/>  依UserName Fk_Ixmefen_BannedIP_Ixmefen_User
        /// </summary>
        public static List<Model.Ixmefen_BannedIP> GetAllModel_ByUserName(string userName)
        {
            // Converts the cached rows for one UserName into models.
            DataRow[] dr = Get_Ixmefen_BannedIP_byUserName(userName);
            return ConvertObjToEntityList(ref dr);
        }

        /// <summary>
        /// 依UserName  <br/>  依UserName Fk_Ixmefen_BannedIP_Ixmefen_User，TopicIns目录下DataSource应用到GridId中
        /// </summary>
        public static DataTable GetDataTable_ByUserName(string userName)
        {
            // Same copy-out approach as GetDataTable_ByUserId, filtered by UserName.
            DataTable dtPermissionRaw = GetAll_Ixmefen_BannedIP(); //取得所有记录，通过条件过滤得到特定的部分
            DataTable dtPermission = dtPermissionRaw.Clone();  //复制表模式即可
            DataRow drAddNew;
            // Uses the same trimming and quote-doubling as Get_Ixmefen_BannedIP_byUserName, so
            // both give the same matches.
            DataRow[] rowsByOrderIdAndDetailId = dtPermissionRaw.Select("[UserName]='" + userName.ToString().Trim().Replace("'", "''") + "'"); //过滤
            foreach (DataRow drTemp in rowsByOrderIdAndDetailId)
            {
                drAddNew = dtPermission.NewRow();
                drAddNew.ItemArray = drTemp.ItemArray;
                dtPermission.Rows.Add(drAddNew);
            }
            return dtPermission;
        }
        #endregion
    }
}
