/*
 * Reads and writes rows of the Ixmefen_Schedule table, converting between ADO.NET results and
 * Ixmefen.Model.Ixmefen_Schedule objects and handing each SQL statement to DbHelperSQL to run.
 * Most static methods take a connection string and call the DbHelperSQL overload that accepts it;
 * when the string is null or empty they call the overload without one instead. Writes share
 * GetSqlParameter, which fills 27 parameters at fixed indices in column order, and reads return
 * DataSet, DataRow, SqlDataReader or, through ConvertToObj, model objects. Free-text where, field,
 * sort and order clauses pass through GalroliaHelper and are then concatenated into the SQL, while
 * key and creator filters travel as SqlParameter values. The instance methods at the end forward
 * to the static ones, passing the ConnectionString field set by the constructor.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;//Please add references
using Ixmefen.Model;//Please add references


namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_Schedule
    /// </summary>
    public partial class Ixmefen_Schedule
    {
        #region 基本参数
        /// <summary>
        /// Used by the ascending Query paging to sort by the key. The leading and trailing spaces
        /// let it be appended straight after a where clause or a closing parenthesis without gluing
        /// tokens together.
        /// </summary>
        public const string OrderByStr = " order by [SId] ";
        /// <summary>
        /// Read by GetMaxId, by ConvertToObj for the key column and by Query_page. The literal SQL
        /// strings in this class spell out [SId] themselves, so changing this constant does not
        /// change them.
        /// </summary>
        public const string KeyField = "SId";
        /// <summary>
        /// Passed only to DbHelperSQL helpers that build their own SQL, such as GetMaxId, Exists
        /// and Query_page. Every literal statement here repeats the table name itself, so a rename
        /// must touch both this constant and those strings.
        /// </summary>
        public const string TableName = "Ixmefen_Schedule";

        /// <summary>
        /// Read by every instance method at the end of the class. An empty value, which the
        /// parameterless constructor sets, makes the static methods take the DbHelperSQL overloads
        /// that carry no connection string.
        /// </summary>
        public string ConnectionString = "";
        public Ixmefen_Schedule()
        {
            // Leaving the field empty means instance calls fall through to DbHelperSQL's own
            // connection rather than a per-object one.
            ConnectionString = "";
        }
        public Ixmefen_Schedule(string connectionString)
        {
            // Stored as given. A null here behaves the same as empty, because every null-or-empty
            // check below tests for both.
            ConnectionString = connectionString;
        }
        #endregion


        #region  方法获取属性值

        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Chooses between the two DbHelperSQL overloads. The same null-or-empty test picks the
            // connection overload in nearly every static method below, so a caller that passes ""
            // gets the parameterless DbHelperSQL path.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with all 27 columns and reading Rows.Count on
            // the client, not with a count(*) query. The cost therefore grows with the number of
            // matching rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]  from [Ixmefen_Schedule]");
            // strWhere is a bare SQL condition without the "where" keyword, for example
            // "[CreatorId]=5 and [IsPriv]=0". It passes through the helper and is then
            // concatenated into the statement, so it cannot carry SqlParameter placeholders here.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A condition that is blank after trimming adds no where clause, so the count covers
            // the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // Reads the first table directly, so this line expects DbHelperSQL to return a DataSet
            // holding at least one table.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int sId, string myConnectionString)
        {
            // count(1) with a parameterised key returns 0 or 1 for a primary key.
            // DbHelperSQL.Exists turns that scalar into the bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Schedule]");
            strSql.Append(" where [SId]=@SId ");
            // SqlDbType.Int with size 4 matches the int key. The value is assigned on the next
            // step rather than in the constructor.
            SqlParameter[] parameters = {
					new SqlParameter("@SId", SqlDbType.Int,4)			};
            parameters[0].Value = sId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value pass through separate helpers because DbHelperSQL
            // builds the comparison from them, not from a parameter. isInt, the table name and the
            // cleaned strings are forwarded unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// This overload takes no connection argument. It always uses the string from
        /// ConnectString.GetConnectionString_ByWebConfig, whatever an instance's ConnectionString
        /// field holds.
        /// </summary>
        public static bool Exists(string strWhere)//默认连接
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strWhere is a bare condition, cleaned and then handed to DbHelperSQL with the table
            // name, which assembles the existence query.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion

        #region  方法转换数据对象

        /// <summary>
        /// 把一条DataRow转为Dcx_Schedule实体对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Schedule ConvertToObj(DataRow dr)
        {
            // The model is created before the null check, but a null row still returns null rather
            // than an empty model. Callers such as ConvertObjToEntityList therefore pass any null
            // through to their results.
            Ixmefen.Model.Ixmefen_Schedule model = new Ixmefen.Model.Ixmefen_Schedule();
            if (dr != null)
            {
                // Every one of the 27 columns is read by name, then ToString().Trim(). A DBNull
                // therefore reaches the converters as "". The row must contain all 27 columns:
                // DataRow throws ArgumentException for a missing name, so rows from GetList with a
                // narrower field list cannot come through here.
                model.SId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.Title = dr["Title"].ToString().Trim();
                model.TypeId = TypeConverter.StrToInt(dr["TypeId"].ToString().Trim());
                model.TypeName = dr["TypeName"].ToString().Trim();
                // DateTime.MinValue is supplied as the fallback. GetSqlParameter treats MinValue
                // as "no date" and sends DBNull, so a date that lands on the fallback is written
                // back as NULL by a later Update.
                model.StartTime = TypeConverter.StrToDateTime(dr["StartTime"].ToString().Trim(), DateTime.MinValue);
                model.EndTime = TypeConverter.StrToDateTime(dr["EndTime"].ToString().Trim(), DateTime.MinValue);
                model.Address = dr["Address"].ToString().Trim();
                // RepeatType, RemindType, RemindValue and RemindMode are read into ints here, but
                // they are sent back as SmallInt parameters. Values must stay within -32768..32767
                // to be written again.
                model.RepeatType = TypeConverter.StrToInt(dr["RepeatType"].ToString().Trim());
                model.RemindType = TypeConverter.StrToInt(dr["RemindType"].ToString().Trim());
                model.RemindValue = TypeConverter.StrToInt(dr["RemindValue"].ToString().Trim());
                model.RemindMode = TypeConverter.StrToInt(dr["RemindMode"].ToString().Trim());
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.CreatorName = dr["CreatorName"].ToString().Trim();
                model.LeaderId = TypeConverter.StrToInt(dr["LeaderId"].ToString().Trim());
                model.LeaderName = dr["LeaderName"].ToString().Trim();
                // ClientId and LinkManId are kept as strings, matching their VarChar(50)
                // parameters, unlike the integer CreatorId, LeaderId and AccountId.
                model.ClientId = dr["ClientId"].ToString().Trim();
                model.ClientName = dr["ClientName"].ToString().Trim();
                model.LinkManId = dr["LinkManId"].ToString().Trim();
                model.LinkManName = dr["LinkManName"].ToString().Trim();
                // Bit columns surface as bool values whose ToString gives "True" or "False", and
                // that text goes to StrToBool.
                model.IsPriv = TypeConverter.StrToBool(dr["IsPriv"].ToString().Trim());
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.IsAllDay = TypeConverter.StrToBool(dr["IsAllDay"].ToString().Trim());
                // RepeatSId is stored as an int alongside SId. Nothing in this class reads or
                // follows it.
                model.RepeatSId = TypeConverter.StrToInt(dr["RepeatSId"].ToString().Trim());
                model.SendEmail = TypeConverter.StrToBool(dr["SendEmail"].ToString().Trim());
                model.SendSms = TypeConverter.StrToBool(dr["SendSms"].ToString().Trim());
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());



                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Turns each row into a model in the same order. An empty array gives an empty list, not
        /// null. drs must be non-null because its Length is read directly. The ref modifier does
        /// not change the array.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule> ConvertObjToEntityList(ref DataRow[] drs)
        {
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule> al = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule>();
            // This first instance is replaced on the first pass of the loop and never added
            // itself.
            Ixmefen.Model.Ixmefen_Schedule entity = new Ixmefen.Model.Ixmefen_Schedule();
            for (int i = 0; i < drs.Length; i++)
            {
                // A null element would produce a null entry, because ConvertToObj returns null for
                // it. Rows from DataTable.Select() are never null, so lists built here from query
                // results contain models only.
                entity = ConvertToObj(drs[i]);
                al.Add(entity);
            }

            return al;
        }

        #endregion

        #region 根据参数数组，转换为数据链接 SqlParameter[]  SqlCommand




        /// <summary>
        /// (自动内部使用)
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Schedule model)
        {
            // Parameter indices 0..26 follow the column order, and the assignments below depend on
            // those positions. The names are what the SQL text binds to, so reordering this array
            // without changing the assignments sends values to the wrong names. The VarChar
            // lengths cap what can be written, for example 200 for Title and 300 for TypeName.
            SqlParameter[] parameters = {
					new SqlParameter("@SId", SqlDbType.Int,4),
					new SqlParameter("@Title", SqlDbType.VarChar,200),
					new SqlParameter("@TypeId", SqlDbType.Int,4),
					new SqlParameter("@TypeName", SqlDbType.VarChar,300),
					new SqlParameter("@StartTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@Address", SqlDbType.VarChar,100),
					new SqlParameter("@RepeatType", SqlDbType.SmallInt,2),
					new SqlParameter("@RemindType", SqlDbType.SmallInt,2),
					new SqlParameter("@RemindValue", SqlDbType.SmallInt,2),
					new SqlParameter("@RemindMode", SqlDbType.SmallInt,2),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@CreatorName", SqlDbType.VarChar,100),
					new SqlParameter("@LeaderId", SqlDbType.Int,4),
					new SqlParameter("@LeaderName", SqlDbType.VarChar,100),
					new SqlParameter("@ClientId", SqlDbType.VarChar,50),
					new SqlParameter("@ClientName", SqlDbType.VarChar,50),
					new SqlParameter("@LinkManId", SqlDbType.VarChar,50),
					new SqlParameter("@LinkManName", SqlDbType.VarChar,50),
					new SqlParameter("@IsPriv", SqlDbType.Bit,1),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@IsAllDay", SqlDbType.Bit,1),
					new SqlParameter("@RepeatSId", SqlDbType.Int,4),
					new SqlParameter("@SendEmail", SqlDbType.Bit,1),
					new SqlParameter("@SendSms", SqlDbType.Bit,1),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};

            // A new model normally has SId 0, which takes the InputOutput branch. The default
            // insert text never names @SId, so the direction only matters for a caller-supplied
            // statement that sets the parameter. The new key comes back through select @@IdENTITY
            // instead.
            parameters[0].Value = model.SId;
            if (model.SId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;//使用output要注意，这样的参数才能被后面取到

            parameters[1].Value = model.Title;
            parameters[2].Value = model.TypeId;
            parameters[3].Value = model.TypeName;
            // MinValue is the model's "no date" marker. A model built without a StartTime
            // therefore writes NULL rather than the year 0001, which the SQL DateTime type cannot
            // hold.
            if (model.StartTime != DateTime.MinValue)
                parameters[4].Value = model.StartTime;
            else parameters[4].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue)
                parameters[5].Value = model.EndTime;
            else parameters[5].Value = DBNull.Value;
            parameters[6].Value = model.Address;
            // These four ints go into SmallInt parameters, so each value must fit in -32768..32767
            // when the command runs.
            parameters[7].Value = model.RepeatType;
            parameters[8].Value = model.RemindType;
            parameters[9].Value = model.RemindValue;
            parameters[10].Value = model.RemindMode;
            parameters[11].Value = model.CreatorId;
            parameters[12].Value = model.CreatorName;
            parameters[13].Value = model.LeaderId;
            parameters[14].Value = model.LeaderName;
            parameters[15].Value = model.ClientId;
            parameters[16].Value = model.ClientName;
            parameters[17].Value = model.LinkManId;
            parameters[18].Value = model.LinkManName;
            // bool goes straight into a Bit parameter. Each of the four flags is handled the same
            // way.
            parameters[19].Value = model.IsPriv;
            if (model.EditTime != DateTime.MinValue)
                parameters[20].Value = model.EditTime;
            else parameters[20].Value = DBNull.Value;
            // CreateTime gets the same MinValue-to-NULL rule. Because the default update sets
            // [CreateTime], updating a model whose CreateTime was never filled clears the stored
            // value.
            if (model.CreateTime != DateTime.MinValue)
                parameters[21].Value = model.CreateTime;
            else parameters[21].Value = DBNull.Value;
            parameters[22].Value = model.IsAllDay;
            parameters[23].Value = model.RepeatSId;
            parameters[24].Value = model.SendEmail;
            parameters[25].Value = model.SendSms;
            // Index 26 is the last of the 27 parameters. Any new column needs a new slot here, in
            // GetSqlCommand_AddParameters and in GetSqlCommand_SetParameters, all at the same
            // position.
            parameters[26].Value = model.AccountId;

            return parameters;
        }
        /// <summary>
        /// (自动内部使用)(Insert)
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or blank text selects the default statement. Any other text is used verbatim,
            // so a caller may supply its own insert that names any subset of the 27 parameter
            // names built by GetSqlParameter. The default omits SId, leaving the key to the
            // database, and its trailing "select @@IdENTITY" returns the new key as the single
            // value that Add reads.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Schedule ( 
 [Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId] 
) values (
 @Title,@TypeId,@TypeName,@StartTime,@EndTime,@Address,@RepeatType,@RemindType,@RemindValue,@RemindMode,@CreatorId,@CreatorName,@LeaderId,@LeaderName,@ClientId,@ClientName,@LinkManId,@LinkManName,@IsPriv,@EditTime,@CreateTime,@IsAllDay,@RepeatSId,@SendEmail,@SendSms,@AccountId 
) 
 ;select @@IdENTITY ";

            // Wrapped in a new StringBuilder. Every caller only calls ToString on it.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// (自动内部使用)(Update)
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update matches on both SId and CreatorId, so it changes a row only when
            // the model's CreatorId equals the stored one. [CreatorId] is not in the set list, so
            // an update cannot move a row to another creator. Every other column is overwritten
            // from the model, including CreateTime.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Schedule set [Title]=@Title,[TypeId]=@TypeId,[TypeName]=@TypeName,[StartTime]=@StartTime,[EndTime]=@EndTime,
[Address]=@Address,[RepeatType]=@RepeatType,[RemindType]=@RemindType,[RemindValue]=@RemindValue,[RemindMode]=@RemindMode,
[CreatorName]=@CreatorName,[LeaderId]=@LeaderId,[LeaderName]=@LeaderName,[ClientId]=@ClientId,
[ClientName]=@ClientName,[LinkManId]=@LinkManId,[LinkManName]=@LinkManName,[IsPriv]=@IsPriv,[EditTime]=@EditTime,
[CreateTime]=@CreateTime,[IsAllDay]=@IsAllDay,[RepeatSId]=@RepeatSId,[SendEmail]=@SendEmail,[SendSms]=@SendSms,
[AccountId]=@AccountId
 where [SId]=@SId and [CreatorId]=@CreatorId";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// (自动内部使用)(Insert)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Schedule modelObj, string strInsertSQL)
        {
            // Wraps one insert CommandInfo in a new list of length one, pairing the chosen
            // statement text with the 27 parameters built from modelObj.
            List<CommandInfo> sqllist = new List<CommandInfo>();

            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));

            return sqllist;
        }

        /// <summary>
        /// (自动内部使用)(Update)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Schedule modelObj, string strUpdateSQL)
        {
            List<CommandInfo> sqllist = new List<CommandInfo>();

            // The update CommandInfo is built with EffentNextType.SolicitationStatement, while the
            // insert one uses the two-argument constructor. Whatever that flag controls is handled
            // by CommandInfo's consumers.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationStatement));

            return sqllist;
        }




        /// <summary>
        ///--------参数--链接链接-- (自动内部使用)
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Schedule model)
        {
            // The order matters. AddParameters must run first because SetParameters writes by
            // index 0..26 into cmd.Parameters, and a command without those 27 entries would throw
            // on the first index. Both calls always return true, and so does this method.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }

        /// <summary>
        ///--------参数-----(自动内部使用)
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Schedule model)
        {
            // A null command is replaced by a new SqlCommand, which reaches the caller through
            // ref. Neither CommandText nor a connection is set here.
            if (cmd == null)
                cmd = new SqlCommand();

            // Clearing first lets the same command be reused without adding duplicate parameter
            // names.
            cmd.Parameters.Clear();
            // The order below must stay identical to GetSqlParameter and to the indices used in
            // GetSqlCommand_SetParameters.
            cmd.Parameters.Add(new SqlParameter("@SId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@TypeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@TypeName", SqlDbType.VarChar,300));
            cmd.Parameters.Add(new SqlParameter("@StartTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EndTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@RepeatType", SqlDbType.SmallInt,2));
            cmd.Parameters.Add(new SqlParameter("@RemindType", SqlDbType.SmallInt,2));
            cmd.Parameters.Add(new SqlParameter("@RemindValue", SqlDbType.SmallInt,2));
            cmd.Parameters.Add(new SqlParameter("@RemindMode", SqlDbType.SmallInt,2));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreatorName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@LeaderId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@LeaderName", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@ClientId", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@ClientName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@LinkManId", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@LinkManName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@IsPriv", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@IsAllDay", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@RepeatSId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SendEmail", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@SendSms", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));

            return true;
        }

        /// <summary>
        ///--------设置参数值--(自动内部使用)
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Schedule model)
        {
            // Unlike GetSqlParameter, this path never sets @SId to InputOutput, so an SId below 1
            // is sent as a plain input. model is passed by ref but never reassigned.
            cmd.Parameters[0].Value = model.SId;
            cmd.Parameters[1].Value = model.Title;
            cmd.Parameters[2].Value = model.TypeId;
            cmd.Parameters[3].Value = model.TypeName;
            // The same MinValue-to-DBNull rule as GetSqlParameter applies to all four date
            // columns.
            if (model.StartTime != DateTime.MinValue)
                cmd.Parameters[4].Value = model.StartTime;
            else cmd.Parameters[4].Value = DBNull.Value;
            if (model.EndTime != DateTime.MinValue)
                cmd.Parameters[5].Value = model.EndTime;
            else cmd.Parameters[5].Value = DBNull.Value;
            cmd.Parameters[6].Value = model.Address;
            cmd.Parameters[7].Value = model.RepeatType;
            cmd.Parameters[8].Value = model.RemindType;
            cmd.Parameters[9].Value = model.RemindValue;
            cmd.Parameters[10].Value = model.RemindMode;
            cmd.Parameters[11].Value = model.CreatorId;
            cmd.Parameters[12].Value = model.CreatorName;
            cmd.Parameters[13].Value = model.LeaderId;
            cmd.Parameters[14].Value = model.LeaderName;
            cmd.Parameters[15].Value = model.ClientId;
            cmd.Parameters[16].Value = model.ClientName;
            cmd.Parameters[17].Value = model.LinkManId;
            cmd.Parameters[18].Value = model.LinkManName;
            cmd.Parameters[19].Value = model.IsPriv;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[20].Value = model.EditTime;
            else cmd.Parameters[20].Value = DBNull.Value;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[21].Value = model.CreateTime;
            else cmd.Parameters[21].Value = DBNull.Value;
            cmd.Parameters[22].Value = model.IsAllDay;
            cmd.Parameters[23].Value = model.RepeatSId;
            cmd.Parameters[24].Value = model.SendEmail;
            cmd.Parameters[25].Value = model.SendSms;
            cmd.Parameters[26].Value = model.AccountId;

            return true;
        }




        /// <summary>
        /// (自动内部使用)(Delete)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int sId, int creatorId)
        {
            // A one-element list holding the creator-checked delete, ready for code that consumes
            // CommandInfo lists.
            List<CommandInfo> sqllist = new List<CommandInfo>();

            sqllist.Add(GetCommandInfo_Delete(sId, creatorId));

            return sqllist;
        }
        /// <summary>
        /// (自动内部使用)(Delete)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(int sId)
        {
            // A one-element list holding the delete that matches the key alone, with no creator
            // check.
            List<CommandInfo> sqllist = new List<CommandInfo>();

            sqllist.Add(GetCommandInfo_Delete(sId));

            return sqllist;
        }
        /// <summary>
        ///--------参数--链接链接-- (自动内部使用)
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Schedule modelObj, string strInsertSQL)
        {
            // Same text and parameters as GetSqlCmdList_Insert, without the list wrapper.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        ///--------参数--链接链接-- (自动内部使用)
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Schedule modelObj, string strUpdateSQL)
        {
            // Same text, parameters and SolicitationStatement flag as GetSqlCmdList_Update,
            // returned bare.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationStatement);
        }

        /// <summary>
        ///--------参数--链接链接-- (自动内部使用)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int sId, int creatorId)
        {
            // Deletes only when both the key and the creator match. A wrong creatorId removes
            // nothing rather than failing.
            string strDeleteSQL = "delete  From [Ixmefen_Schedule]  where [SId]=@SId and [CreatorId]=@CreatorId ";
            // The (name, object) constructor infers SqlDbType.Int from the int value. Passing int
            // variables matters here: a literal constant 0 would bind to the SqlDbType overload
            // instead.
            SqlParameter[] param ={new SqlParameter("@SId", sId), new SqlParameter("@CreatorId", creatorId)};

            return new CommandInfo(strDeleteSQL, param, EffentNextType.SolicitationStatement);
        }

        /// <summary>
        ///--------参数--链接链接-- (自动内部使用)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int sId)
        {
            // The key alone decides the delete, so any creator's row with this SId is removed.
            string strDeleteSQL = "delete  From [Ixmefen_Schedule]  where [SId]=@SId ";
            SqlParameter[] param ={new SqlParameter("@SId", sId)};

            return new CommandInfo(strDeleteSQL, param, EffentNextType.SolicitationStatement);
        }



        #endregion

        #region  方法(Update Insert Delete)

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Schedule model, string strAddSQL, string myConnectionString)
        {
            //该类数据无效
            if (model.Title == null)
                return -1;

            // A model whose Title is null has already been turned away with -1 by the check above.
            // An empty Title is accepted. A null strAddSQL selects the default insert that ends in
            // select @@IdENTITY.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // All 27 parameters are sent, including @SId, which the default insert does not name.
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
            {
                // GetSingle returns the scalar from the statement's final select, which for the
                // default insert is the new key.
                object obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
                if (obj == null)
                {
                    // -1 is the same value returned for a null Title, so callers cannot tell the
                    // two cases apart from the result.
                    return -1;
                }
                else
                {
                    // @@IDENTITY comes back as a numeric (decimal) value, which is why
                    // Convert.ToInt32 is used rather than a cast. For example a decimal 42 becomes
                    // the int 42.
                    return Convert.ToInt32(obj);
                }
            }
            else
            {
                // Same as the branch above, through the GetSingle overload without a connection
                // string.
                object obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
                if (obj == null)
                {
                    return -1;
                }
                else
                {
                    return Convert.ToInt32(obj);
                }
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Schedule model, string myConnectionString)
        {
            // Passing null for the SQL text picks the default insert from GetSqlString_Insert.
            return Add(model, null, myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Schedule model, string strUpdateSQL, string myConnectionString)
        {
            // A null or blank strUpdateSQL selects the default statement, which needs the model's
            // SId and CreatorId to match the stored row.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            // The full 27-parameter set is built even though the default update text does not use
            // every name as a column value. @SId and @CreatorId appear only in the where clause.
            SqlParameter[] parameters = GetSqlParameter(model);

            // The bool comes from DbHelperSQL.ExecuteNonQuery. How it reflects affected rows is
            // decided there.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Schedule model, string myConnectionString)
        {
            // Null text selects the default update, so this overload always applies the
            // SId-and-CreatorId match.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int sId, int creatorId, string myConnectionString)
        {
            // Builds the same creator-checked delete as GetCommandInfo_Delete(int, int), but runs
            // it at once instead of returning a CommandInfo.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId),
                    new SqlParameter("@CreatorId",creatorId )};

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// Deletes by key alone, with no creator condition, so it removes the row whatever its
        /// CreatorId.
        /// </summary>
        public static bool Delete(int sId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId)};

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除全表(慎用)
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // No where clause, so every row in the table is deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Schedule] ");
            // Only the connection choice varies. No parameters are passed because the statement
            // has none.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        #endregion

        #region  执行简单SQL语句查询方法

        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Schedule GetModel(int sId, int creatorId, string myConnectionString)
        {
            // top 1 together with the key and creator filter returns at most one row, with all 27
            // columns so that ConvertToObj can read it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   from [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId),
                    new SqlParameter("@CreatorId",creatorId )			};

            // This instance is discarded on both paths. The method returns either the converted
            // row or null.
            Ixmefen.Model.Ixmefen_Schedule model = new Ixmefen.Model.Ixmefen_Schedule();
            // Unlike most methods here, this one has no null-or-empty branch. myConnectionString
            // goes straight to the three-argument Query overload.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A null DataSet, no tables or no rows all give null. Callers must check for null
            // before using the model.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                // Only the first row is converted. With the key filter at most one row exists.
                model = ConvertToObj(dr);

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Schedule GetModel(int sId, string myConnectionString)
        {
            // Same as the overload above but without the creator condition, so any creator's row
            // with this SId is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   from [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId)			};

            Ixmefen.Model.Ixmefen_Schedule model = new Ixmefen.Model.Ixmefen_Schedule();
            // As above, the connection string is passed through without the default-connection
            // fallback.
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

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Selects all 27 columns, so rows from here can go through ConvertToObj, as
            // GetModelList does.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            // strWhere is a bare condition without "where". It is cleaned, then concatenated. An
            // empty condition returns the whole table with no order by, so row order is whatever
            // the database returns.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // Query_MyConnString runs text with no parameters. The parameterised overload below
            // uses Query instead.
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
            // strWhere may name placeholders such as @CreatorId, whose values arrive in cmdParms.
            // The byCreatorId methods rely on this overload to filter by parameter rather than by
            // concatenated values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // The params array is forwarded to the parameterised Query overloads, unlike the other
            // GetList forms, which send plain text.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is the column list placed right after select, for example "[SId],[Title]".
            // It must be non-empty to form a valid statement. Rows returned with fewer than all 27
            // columns cannot be passed to ConvertToObj.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            // strWhere is a bare condition without the "where" keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy omits the keyword, which is added below. For example "[StartTime] desc"
            // becomes " Order by [StartTime] desc".
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // Skipped when strOrderBy is empty, leaving the result unordered.
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written into the text as a number. For example n=10 gives "select top 10".
            // There is no order by, so which n rows come back is not fixed by the query. top 0
            // returns no rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得实体列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when there is no DataSet, no table or no row. A
            // non-null result therefore always holds at least one model.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;

            // Select() with no filter copies every row of the table into an array, which is then
            // converted in order.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of matching rows to skip and limit the page size, both in
            // ascending SId order. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();



            // The first page needs no subquery: top limit of the filtered rows ordered by SId.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Schedule] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages use the key as a cursor. For start=20 and limit=10, the inner query
                // takes the 20 lowest matching SIds, max() picks the last of them, say 57, and the
                // outer query returns the next 10 matching rows with SId > 57. If the table has no
                // matching rows, max() yields NULL and the outer comparison matches nothing.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Schedule] ");
                strSql.Append("  where [SId]> ");
                strSql.Append(" (select max ([SId]) from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [SId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table so that top start counts only
                    // matching rows. The derived table needs an alias, filtered_table.
                    strSql.Append(" (select * from [Ixmefen_Schedule] where " + strWhere + ") as filtered_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Schedule] ");

                // Ordering by SId inside the subquery makes top start pick the lowest keys, which
                // the cursor logic depends on.
                strSql.Append(" order by [SId] ");
                strSql.Append(") as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated on the outer query, or rows that fail it but have
                    // larger SIds would appear. The parentheses keep an "or" inside strWhere from
                    // escaping the [SId] > condition.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer order must also be by SId, matching the cursor, so that the page
                // continues in the same order.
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
            // Unlike the Query overload above, strSort is a complete clause including the keyword,
            // for example " order by [StartTime] desc", because it is appended as is. It also
            // sorts the skipped rows, so both queries must use the same clause for pages to line
            // up.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();


            // The first page is top limit of the filtered rows in strSort order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Schedule] ");
                // The check here trims strWhere, while the later branch uses
                // Utils.StrIsNullOrEmpty.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" " + strSort);
            }
            else
            {
                // Later pages exclude by membership rather than by key range. For start=20 and
                // limit=10 with "order by [StartTime]", the subquery lists the SIds of the first
                // 20 matching rows by StartTime, and the outer query returns the next 10 matching
                // rows not in that list, in the same order. This works with any sort column, not
                // only SId.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Schedule] ");
                strSql.Append("  where [SId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [SId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // A plain table with a where clause is enough inside the subquery, so no
                    // derived-table alias is needed here.
                    strSql.Append("  [Ixmefen_Schedule] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Schedule] ");
                // The sort clause sits inside the subquery so that top start picks the first rows
                // in display order. If strSort is empty, neither query orders its rows, so pages
                // follow no set order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Parentheses keep an "or" in strWhere inside the filter rather than joining
                    // it to the not in test.
                    strSql.Append(" and (" + strWhere + ")");
                }
                // The outer query is sorted with the same clause as the subquery, so the page
                // follows on from the skipped rows.
                strSql.Append(" " + strSort);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表(降序)[上面的默认为升)
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages in descending SId order, newest keys first. start counts the rows to skip and
            // is treated as 0 when negative.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();


            // The first page is the limit highest matching SIds.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Schedule] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }

                strSql.Append("  order by  [SId] desc");
            }
            else
            {
                // For start=20 and limit=10, the subquery lists the 20 highest matching SIds, and
                // the outer query returns the next 10 matching rows below them, still descending.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Schedule] ");
                strSql.Append("  where [SId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [SId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Schedule] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Schedule] ");
                // The inner sort must be descending so that the skipped rows are the newest keys,
                // matching the outer order.
                strSql.Append(" order by  [SId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // As in the other pagers, the filter is repeated on the outer query and
                    // wrapped in parentheses.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [SId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取列表（推荐）
        /// </summary>
        /// <param name="tableTitle"></param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageCount"></param>
        /// <param name="recCount"></param>
        /// <param name="sqlCondition"></param>
        /// <param name="sqlOrderby"></param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The condition and order clause are cleaned here. The paging SQL itself is built by
            // DbHelperSQL.Query_page from the key field, the fixed 27-column list and TableName.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The four counters are passed by ref, so any values DbHelperSQL.Query_page assigns,
            // such as a recomputed page count, are visible to the caller afterwards. tableTitle is
            // forwarded unchanged.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, Ixmefen.DAL.Ixmefen_Schedule.KeyField, " [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static DataRow GetDataRow(int sId, int creatorId, string myConnectionString)
        {
            // All 27 columns are selected, so the returned row can be passed to ConvertToObj. The
            // key and creator filter allows at most one row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId),
                    new SqlParameter("@CreatorId",creatorId )			};


            // Query_FirstRow decides what comes back when no row matches. Callers should handle
            // both a missing row and a present one.
            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static DataSet GetDataSet(int sId, int creatorId, string myConnectionString)
        {
            // Same filter as GetDataRow but returns the whole DataSet, leaving table and row
            // checks to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId),
                    new SqlParameter("@CreatorId",creatorId )			};

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static SqlDataReader GetReader(int sId, int creatorId, string myConnectionString)
        {
            // Returns an open SqlDataReader over at most one row. Reading and disposing it is left
            // to the caller, and the connection lifetime is set by DbHelperSQL.ExecuteReader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId),
                    new SqlParameter("@CreatorId",creatorId )			};


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static DataRow GetDataRow(int sId, string myConnectionString)
        {
            // Same as the creator-filtered GetDataRow, with the key as the only condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId ");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId)			};

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static DataSet GetDataSet(int sId, string myConnectionString)
        {
            // Key-only version of GetDataSet. It can return a row owned by any creator.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId)			};

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static SqlDataReader GetReader(int sId, string myConnectionString)
        {
            // Key-only reader. As with the other readers, the caller disposes the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [SId]=@SId");
            SqlParameter[] parameters = {
					new SqlParameter("@SId", sId)			};

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }

        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // strWhere is a bare condition, cleaned and then concatenated. A blank condition
            // returns a reader over the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            // The result of the helper is trimmed before testing, so the helper must return a
            // non-null string.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }


            if (myConnectionString != null && myConnectionString != "")
            {
                // No parameters are passed, so strWhere cannot use placeholders here, unlike the
                // GetList overload that takes cmdParms.
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString());
            }
        }


        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Despite the summary, this returns every schedule with this CreatorId, not one row.
            // The value goes in as a parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId )			};

            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, string myConnectionString)
        {
            // The condition text names @CreatorId and the value travels in the parameter array
            // through the parameterised GetList overload.
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId )			};

            // This passes through the same cleaning helper as other where text, so the placeholder
            // text must survive it unchanged for the filter to bind.
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            // Stays null when no DataSet or no table comes back. An empty table gives an empty
            // array instead.
            DataRow[] drs = null;

            if (ds != null && ds.Tables.Count > 0)
            {
                // Select() copies all rows, in table order, into the array that
                // GetModelList_byCreatorId converts.
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            // Same query as GetDataRowS_byCreatorId, returned as the DataSet without extracting
            // rows.
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId )			};


            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象（实体）[根据创建者]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule> GetModelList_byCreatorId(int creatorId, string myConnectionString)
        {
            // When the query returns a table with no rows, the result is an empty list rather than
            // null, unlike GetModelList.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据[根据创建者]
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, string myConnectionString)
        {
            // Despite the summary, this removes every row whose CreatorId matches, which can be
            // many.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Schedule] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId )};

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        ///--------参数--链接链接-- (自动内部使用) [根据创建者]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId)
        {
            // CommandInfo form of DeleteAll_byCreatorId: every row of that creator, flagged with
            // SolicitationStatement like the other delete commands.
            string strDeleteSQL = "delete  From [Ixmefen_Schedule]  where [CreatorId]=@CreatorId ";
            SqlParameter[] param ={
                    new SqlParameter("@CreatorId",creatorId )};

            return new CommandInfo(strDeleteSQL, param, EffentNextType.SolicitationStatement);
        }

        /// <summary>
        /// 得到一个对象（实体）[根据创建者]
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, int sId, string myConnectionString)
        {
            // The array lists @CreatorId before @SId. Binding is by name, so the order does not
            // matter to the SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [SId],[Title],[TypeId],[TypeName],[StartTime],[EndTime],[Address],[RepeatType],[RemindType],[RemindValue],[RemindMode],[CreatorId],[CreatorName],[LeaderId],[LeaderName],[ClientId],[ClientName],[LinkManId],[LinkManName],[IsPriv],[EditTime],[CreateTime],[IsAllDay],[RepeatSId],[SendEmail],[SendSms],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Schedule] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [SId]=@SId");
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId ),
					new SqlParameter("@SId", sId)			};


            if (myConnectionString != null && myConnectionString != "")
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            }
            else
            {
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
            }
        }
        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public static DataRow[] GetDataRowS_byCreatorId(int creatorId, int sId, string myConnectionString)
        {
            // With both creator and key, at most one row can match, but the result is still an
            // array, possibly empty.
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId ),
					new SqlParameter("@SId", sId)			};


            // Both placeholders appear in the condition text. Their values come from the
            // parameters built above, not from the string.
            DataSet ds = GetList("[CreatorId]=@CreatorId and [SId]=@SId", myConnectionString, parameters);
            DataRow[] drs = null;

            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }

            return drs;
        }

        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, int sId, string myConnectionString)
        {
            // Same filter as the DataRow[] version, returning the DataSet itself.
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId ),
					new SqlParameter("@SId", sId)			};


            return GetList("[CreatorId]=@CreatorId and [SId]=@SId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个对象（实体）[根据创建者]
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule> GetModelList_byCreatorId(int creatorId, int sId, string myConnectionString)
        {
            // Gives a list of at most one model for this creator and key, or an empty list when
            // the table has no match.
            DataRow[] drs = GetDataRowS_byCreatorId(creatorId, sId, myConnectionString);

            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 删除一条数据[根据创建者]
        /// </summary>
        public static bool DeleteAll_byCreatorId(int creatorId, int sId, string myConnectionString)
        {
            // Removes at most the one row with this key, and only if this creator owns it. This is
            // the same effect as Delete(sId, creatorId).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Schedule] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [SId]=@SId ");
            SqlParameter[] parameters = {
                    new SqlParameter("@CreatorId",creatorId ),
					new SqlParameter("@SId", sId)			};

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        ///--------参数--链接链接-- (自动内部使用) [根据创建者]
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byCreatorId(int creatorId, int sId)
        {
            // CommandInfo form of the creator-and-key delete, matching GetCommandInfo_Delete(int,
            // int) apart from parameter order.
            string strDeleteSQL = "delete  From [Ixmefen_Schedule]  where [CreatorId]=@CreatorId and [SId]=@SId ";
            SqlParameter[] param ={
                    new SqlParameter("@CreatorId",creatorId ),
					new SqlParameter("@SId", sId)};

            return new CommandInfo(strDeleteSQL, param, EffentNextType.SolicitationStatement);
        }



        #endregion

        #region (对象方式的默认无参--推荐使用)

        /// <summary>
        /// With an empty ConnectionString this falls back to DbHelperSQL.GetMaxId without a
        /// connection string.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// Inherits GetCount's behaviour of fetching every matching row to count it.
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        #region Update Insert Delete

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Schedule model)
        {
            // Goes through Add(model, null, ...), so the default insert is used and the new key or
            // -1 is returned.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_Schedule model)
        {
            // Uses the default update, which changes the row only when both the model's SId and
            // CreatorId match the stored row.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int sId, int creatorId)
        {
            // The creator-checked delete. A mismatched creatorId leaves the row in place.
            return Delete(sId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 删除全表(慎用)
        /// </summary>
        public bool DeleteAll()
        {
            // Forwards to the static DeleteAll, which has no where clause and clears the whole
            // table.
            return DeleteAll(ConnectionString);
        }

        #endregion



        #region SelectList

        /// <summary>
        /// 得到一个对象（实体）
        /// </summary>
        public Ixmefen.Model.Ixmefen_Schedule GetModel(int sId, int creatorId)
        {
            // Returns null when no row has this key and creator.
            return GetModel(sId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Full 27-column rows, suitable for ConvertToObj.
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            // strOrderBy omits the "order by" keyword, which GetList adds.
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // There is no order by, so which n rows come back is not fixed.
            return GetList(n, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending pages by SId, with start as the number of rows skipped.
            return Query(start, limit, strWhere, ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表(降序)[上面的默认为升)
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending pages by SId, newest keys first.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }



        /// <summary>
        /// 得到一个对象（实体）--(DataRow)
        /// </summary>
        public DataRow GetDataRow(int sId, int creatorId)
        {
            // At most one row for this key and creator, with all columns.
            return GetDataRow(sId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象（实体）(DataSet)
        /// </summary>
        public DataSet GetDataSet(int sId, int creatorId)
        {
            // The caller checks tables and rows in the returned DataSet.
            return GetDataSet(sId, creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象（实体）(Reader)
        /// </summary>
        public SqlDataReader GetReader(int sId, int creatorId)
        {
            // The caller disposes the returned reader.
            return GetReader(sId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 根据条件得到一个对象 (Reader)【排序method不带复杂度处理】
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // strWhere is a bare condition with no parameters. A blank one reads the whole table.
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象（实体）(Reader)[根据创建者]
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            // Reads all rows for the creator, not just one.
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId)
        {
            // null when no DataSet or table comes back. Otherwise every row of this creator.
            return GetDataRowS_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            // Unfiltered by key, so it holds all of the creator's schedules.
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象（实体）[根据创建者]
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule> GetModelList_byCreatorId(int creatorId)
        {
            // An empty list when the creator has no rows.
            return GetModelList_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除全表(慎用)[根据创建者]
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId)
        {
            // Deletes every row of this creator, not only one.
            return DeleteAll_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象（实体）(Reader)[根据创建者]
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId, int sId)
        {
            // At most one row, requiring both creator and key to match.
            return GetReader_byCreatorId(creatorId, sId, ConnectionString);
        }
        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public DataRow[] GetDataRowS_byCreatorId(int creatorId, int sId)
        {
            // Zero or one row in the array for this creator and key.
            return GetDataRowS_byCreatorId(creatorId, sId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象（DataRow）[根据创建者]
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId, int sId)
        {
            // The DataSet holds zero or one row for this creator and key.
            return GetDataSet_byCreatorId(creatorId, sId, ConnectionString);
        }

        /// <summary>
        /// 得到一个对象（实体）[根据创建者]
        /// </summary>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Schedule> GetModelList_byCreatorId(int creatorId, int sId)
        {
            // A list of zero or one model.
            return GetModelList_byCreatorId(creatorId, sId, ConnectionString);
        }

        /// <summary>
        /// 删除全表(慎用)[根据创建者]
        /// </summary>
        public bool DeleteAll_byCreatorId(int creatorId, int sId)
        {
            // Deletes the row only when both the key and the creator match.
            return DeleteAll_byCreatorId(creatorId, sId, ConnectionString);
        }




        #endregion

        #endregion
    }
}
