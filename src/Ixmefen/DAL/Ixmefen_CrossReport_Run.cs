/*
 * Reads and writes rows of the Ixmefen_CrossReport_Run table through the DbHelperSQL helper and
 * converts them to and from the matching model class. Most operations are static methods that take
 * an optional connection string. When that string is null or empty, they call the DbHelperSQL
 * overload that takes none, and the instance methods forward the ConnectionString field to them.
 * Free-text filters, field lists and sort clauses are cleaned by GalroliaHelper and then joined
 * into the SQL, while key lookups bind EntId and CreatorId as parameters. GetSqlParameter, the
 * default insert and update statements and GetSqlCommand_AddParameters share one 21-column order,
 * and a last group of methods answers lookups from a whole-table DataTable kept in Caches under
 * one shared key.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.Cache;

namespace Ixmefen.DAL{
	/// <summary>
	/// 数据库操作类:Ixmefen_CrossReport_Run
	/// </summary>
	public class Ixmefen_CrossReport_Run
	{
		#region  BasicMethod
		
 	    #region  BasicMethod

        #region ArrayList/List

        /// <summary>
        /// 默认排序方式。
        /// </summary>
        public const string OrderByStr="  order by  EntId asc ";			
        /// <summary>
        /// 主键
        /// </summary>
        public const string KeyField="EntId";
        /// <summary>
        /// 数据库表名。
        /// </summary>
        public const string TableName="Ixmefen_CrossReport_Run";

        #endregion ArrayList/List

        /// <summary>
        /// Connection string that every instance method passes to its static counterpart. When it
        /// is empty, each static method that tests it falls back to the DbHelperSQL overload that
        /// takes no connection string.
        /// </summary>
        public string ConnectionString = "";
        
        /// <summary>
        /// 实例化
        /// </summary>
        public Ixmefen_CrossReport_Run()
        {
            // With an empty value, each instance call takes the fallback branch of the static
            // method it wraps. The exception is the two-argument GetModel, which hands the string
            // straight to DbHelperSQL.Query.
            this.ConnectionString = "";
        }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        public Ixmefen_CrossReport_Run(string connectionString)
        {
            // The value is stored without any check, so null or empty behaves like the
            // parameterless constructor for every method that tests the string.
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// 得到最大ID。
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        /// <returns></returns>
        public static int GetMaxId(string myConnectionString)
        {
            // The class-wide connection rule applies: a non-empty string selects the DbHelperSQL
            // overload that takes it, and null or empty selects the one without it. The column and
            // table names are fixed here, so no caller text reaches the query.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("EntId", "Ixmefen_CrossReport_Run", myConnectionString);
            else
                return DbHelperSQL.GetMaxId("EntId", "Ixmefen_CrossReport_Run");
        }


        /// <summary>
        /// 统计记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Counts by fetching the full column list for every matching row and returning the row
            // count of the first result table; no count query is sent. For example, a filter that
            // matches 3 rows returns 3.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_CrossReport_Run]");
            // The cleaned filter is appended after " where " as raw SQL text. Callers therefore
            // write a T-SQL condition without the where keyword.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A filter that trims to nothing leaves the query unfiltered, so the count covers the
            // whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
            }
           
            DataSet ds = null;
            // Query_MyConnString is used when a connection string is supplied, and the Query
            // overload that takes only SQL text is used otherwise.
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Checks existence with count(1) on EntId, which is bound as an int parameter. The
            // decision that turns the count into true or false is made inside DbHelperSQL.Exists.
            strSql.Append("select count(1) from [Ixmefen_CrossReport_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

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
            // The field name and the value go through separate cleaning helpers, one for
            // identifiers and one for values. DbHelperSQL.Exists then builds the lookup against
            // TableName, and isInt is passed on unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }

        /// <summary>
        /// 是否存在某一条件的记录
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection string. It cleans the filter and always reads the
            // connection from ConnectString.GetConnectionString_ByWebConfig, so any instance
            // ConnectionString plays no part.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }



        /// <summary>
        /// 将DataRow转化为对象。
        /// </summary>
        /// <param name="dr">datarow</param>
        public static Ixmefen.Model.Ixmefen_CrossReport_Run ConvertToObj(DataRow dr)
        {
            // The model is created before the null test but returned only when a row was given. A
            // null row yields null, which is how the cache lookups below report a missing record.
            Ixmefen.Model.Ixmefen_CrossReport_Run model = new Ixmefen.Model.Ixmefen_CrossReport_Run();
            if (dr != null)
            {
                // Each column is read with ToString and Trim, so a DBNull value becomes an empty
                // string before conversion. The TypeConverter helpers then turn that text into
                // Guid, int, bool or DateTime values.
                model.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                // Text columns keep the trimmed string, so a NULL column arrives as an empty
                // string rather than null.
                model.ReportName = dr["ReportName"].ToString().Trim();
                model.EntId= TypeConverter.StrToInt(dr["EntId"].ToString().Trim());
                model.ModuleId= TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                model.StaticHtml = dr["StaticHtml"].ToString().Trim();
                model.LoadingSql = dr["LoadingSql"].ToString().Trim();
                model.StartUsingJs= TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
                model.AtServer= TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
                model.PageSize= TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
                model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                model.OtherMsg = dr["OtherMsg"].ToString().Trim();
                model.CreatorId= TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                // DateTime.MinValue is the fallback passed to the converter. Whenever a date comes
                // out as MinValue, GetSqlParameter and GetSqlCommand_SetParameters write DBNull
                // for it, so a date read this way is written back as NULL.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
                model.EditorId= TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(),DateTime.MinValue);
                model.AccountId= TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 将DataRow转化为对象。
        /// </summary>
        /// <param name="drs">datarow</param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_CrossReport_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.Ixmefen_CrossReport_Run> list = new List<Ixmefen.Model.Ixmefen_CrossReport_Run>();
            Ixmefen.Model.Ixmefen_CrossReport_Run model = new Ixmefen.Model.Ixmefen_CrossReport_Run();

            // Rows are converted in array order, so the list keeps the order of the DataRow array,
            // and an empty array gives an empty list.
            for (int j = 0; j < drs.Length; j++)
            {
                // The model created before the loop is replaced on every pass. Each entry is
                // whatever ConvertToObj returns, so a null element in the array becomes a null
                // entry.
                model = ConvertToObj(drs[j]);
                list.Add(model);
            }


            return list;
        }
        /// <summary>
        /// 将对象集合转化成接口集合
        /// </summary>
        /// <param name="modelListObj">对象集合</param>
        public static List<Ixmefen.Model.Ixmefen_CrossReport_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_CrossReport_Run> modelListObj)
        {
            // Builds a new list that holds the same model references as the input, and a null
            // input gives an empty list rather than null. The two lists share their model objects,
            // so a change made through one list shows in the other.
            List<Ixmefen.Model.Ixmefen_CrossReport_Run> list = new List<Ixmefen.Model.Ixmefen_CrossReport_Run>();
            if (modelListObj != null)
            {
                System.Collections.Generic.List<Ixmefen.Model.Ixmefen_CrossReport_Run> baseList = modelListObj;
                for (int j = 0; j < baseList.Count; j++)
                {
                    list.Add(baseList[j]);
                }
            }
            return list;
        }
        #endregion  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 得到一个DataRow,根据主键
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="creatorId"></param>
        /// <returns>DataRow</returns>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Filters on both EntId and CreatorId, bound as int parameters. A row whose EntId
            // matches but whose CreatorId differs is not returned.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // Only the choice of DbHelperSQL.Query_FirstRow overload depends on the connection
            // string; the query text and parameters are the same in both branches.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        ///  得到一个DataSet,根据主键
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same query and parameters as the composite GetDataRow, but the whole DataSet from
            // DbHelperSQL.Query is returned, and the caller reads Tables[0] itself.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个SqlDataReader,根据主键
        /// </summary>
        /// <param name="entId">entId</param>
        /// <param name="creatorId"></param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Same composite-key filter, returned as a live SqlDataReader from ExecuteReader. The
            // caller owns the reader and should close or dispose it after reading.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个DataRow,根据主键（扩展签名）
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns>DataRow</returns>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // EntId-only variant, so any CreatorId matches. No order by is added, so when several
            // rows share an EntId, which one Query_FirstRow gives back depends on the row order
            // the server returns.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        ///  得到一个DataSet,根据主键(扩展签名)
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns></returns>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // EntId-only DataSet variant: every row with that EntId is returned, whatever its
            // CreatorId.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个SqlDataReader,根据主键
        /// </summary>
        /// <param name="entId">entId</param>
        /// <returns></returns>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // EntId-only reader; as with the composite reader, the caller must close it.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个SqlDataReader,根据条件
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned before the select is built. A filter that trims to empty gives
            // a reader over the whole table, and with no order by the server decides the row
            // order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }
        /// <summary>
        /// 得到一个SqlDataReader,根据creatorId
        /// </summary>
        /// <param name="creatorId">creatorId</param>
        /// <returns></returns>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // Returns every row for the given creator, with CreatorId bound as an int parameter
            // and no ordering clause.
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 得到一个DataRow,根据creatorId
        /// </summary>
        /// <param name="creatorId">creatorId</param>
        /// <returns></returns>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            // Reuses the parameterised GetList: the where text names @CreatorId and the matching
            // SqlParameter travels with it. GetList appends OrderByStr, so the row returned is the
            // creator's lowest EntId; for example, rows with EntId 4 and 9 for creator 7 give the
            // EntId 4 row.
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);

            // A null DataSet, one with no tables, and an empty table all map to null, so callers
            // only need a null test.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 得到一个DataSet,根据creatorId
        /// </summary>
        /// <param name="creatorId">creatorId</param>
        /// <returns></returns>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            // Returns all of the creator's rows, sorted by EntId ascending through GetList.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }
        /// <summary>
        /// 得到一个Model，根据creatorId
        /// </summary>
        /// <param name="creatorId">creatorId</param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_CrossReport_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            // Only the first row is converted, which is the creator's lowest-EntId record. A null
            // row from the lookup is passed on as null.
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

        /// <summary>
        /// 根据条件删除数据。
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReport_Run] ");
            // Removes every row of that creator in one statement, whatever their EntId. The
            // boolean result comes straight from DbHelperSQL.ExecuteNonQuery.
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion  ExtensionMethod
		#endregion  BasicMethod

        #region SqlParameter,SqlString
        /// <summary>
        /// 得到一个对象实体。
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_CrossReport_Run model)
        {
            // Builds the 21 parameters in the same column order as the default insert and update
            // statements and GetSqlCommand_AddParameters, so a custom statement must use these
            // exact names. A size of -1 makes the varchar parameters max-length, and the Bit
            // parameters carry the model's bool values.
            SqlParameter[] parameters = {
					new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@ReportName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					new SqlParameter("@StartUsingJs", SqlDbType.Bit,1),
					new SqlParameter("@AtServer", SqlDbType.Bit,1),
					new SqlParameter("@PageSize", SqlDbType.Int,4),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1),
					new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1),
					new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // Values are assigned by position, so the array above and these indexes must change
            // together. Adding a parameter in the middle would shift every later assignment.
            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.ReportName;
            parameters[2].Value = model.EntId;//主键值
            if (model.EntId < 1)
                parameters[3].Direction = ParameterDirection.InputOutput;
            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.LoadingSql;
            parameters[6].Value = model.StartUsingJs;
            parameters[7].Value = model.AtServer;
            parameters[8].Value = model.PageSize;
            parameters[9].Value = model.DIYJsCss;
            parameters[10].Value = model.AutoPublicJs;
            parameters[11].Value = model.AutoInitJs;
            parameters[12].Value = model.AutoOtherJS;
            parameters[13].Value = model.OtherMsg;
            parameters[14].Value = model.CreatorId;
            parameters[15].Value = model.Creator;
            // SQL Server's datetime type cannot hold DateTime.MinValue, which ConvertToObj uses as
            // its date fallback, so MinValue is sent as DBNull and the column receives NULL.
            if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else
                parameters[16].Value = DBNull.Value;
            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            // The same MinValue-to-NULL mapping applies to the edit time.
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else
                parameters[19].Value = DBNull.Value;
            parameters[20].Value = model.AccountId;
            return parameters;
        }
        
        /// <summary>
        /// 添加一条数据的语句
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the built-in insert of all 21 columns. Any other
            // text is used as given, so a caller's own statement must refer only to the parameter
            // names that GetSqlParameter creates.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_CrossReport_Run ( 
 [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@DIYJsCss,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";
            // A new StringBuilder is returned on each call, so Add can append to it without
            // changing what later calls receive.
            return new StringBuilder(strSQL);
        }
        /// <summary>
        /// 修改一条数据的语句
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets 19 columns and uses EntId and CreatorId only in its where
            // clause. Those two values pick the row and are never changed by this statement, so a
            // model whose pair matches no row updates nothing.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_CrossReport_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,
[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,[DIYJsCss]=@DIYJsCss,
[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,
[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,
[AccountId]=@AccountId
 where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 添加
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_CrossReport_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // Wraps one insert CommandInfo in a list for callers that take a list of CommandInfo
            // items. The statement comes from GetSqlString_Insert and the values from
            // GetSqlParameter.
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));//插入新数据
            return sqllist;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_CrossReport_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // Unlike the insert list, the update CommandInfo is built with
            // EffentNextType.NoCondition, the same value the delete builders below pass.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.NoCondition));//修改数据
            return sqllist;
        }


        /// <summary>
        /// 得到一个SqlCommand,根据Dcx_CrossReport_Run
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="model">Ixmefen_CrossReport_Run</param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_CrossReport_Run model)
        {
            // Order matters here: AddParameters clears the collection and recreates the 21
            // parameters, and only then can SetParameters assign them by index. The method always
            // returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 得到一个SqlCommand添加参数。
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="model">modelObj</param>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_CrossReport_Run model)
        {
            // A null command is replaced with a new SqlCommand, and because cmd is passed by ref
            // the caller's variable receives it. The model argument is not read in this method.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first drops any parameters already on the command, so positions 0 to 20 are
            // exactly the ones added below.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16));
            cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@StartUsingJs", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
            return true;
        }

        /// <summary>
        /// 得到一个SqlCommand,根据Dcx_CrossReport_Run
        /// </summary>
        /// <param name="cmd">cmd</param>
        /// <param name="model">Ixmefen_CrossReport_Run</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_CrossReport_Run model)
        {
            // Values are assigned by position with no checks, so this relies on
            // GetSqlCommand_AddParameters having run on the same command first. A null cmd or a
            // collection of fewer than 21 parameters throws.
            cmd.Parameters[0].Value = model.ReportId;
            cmd.Parameters[1].Value = model.ReportName;
            cmd.Parameters[2].Value = model.EntId;//主键
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.LoadingSql;
            cmd.Parameters[6].Value = model.StartUsingJs;
            cmd.Parameters[7].Value = model.AtServer;
            cmd.Parameters[8].Value = model.PageSize;
            cmd.Parameters[9].Value = model.DIYJsCss;
            cmd.Parameters[10].Value = model.AutoPublicJs;
            cmd.Parameters[11].Value = model.AutoInitJs;
            cmd.Parameters[12].Value = model.AutoOtherJS;
            cmd.Parameters[13].Value = model.OtherMsg;
            cmd.Parameters[14].Value = model.CreatorId;
            cmd.Parameters[15].Value = model.Creator;
            // Mirrors GetSqlParameter: a MinValue date is written as DBNull.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[16].Value = model.CreateTime;
            else
                cmd.Parameters[16].Value = DBNull.Value;
            cmd.Parameters[17].Value = model.EditorId;
            cmd.Parameters[18].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[19].Value = model.EditTime;
            else
                cmd.Parameters[19].Value = DBNull.Value;
            cmd.Parameters[20].Value = model.AccountId;
            return true;
        }
        #endregion SqlParameter,SqlString

        #region CommandInfo
        /// <summary>
        /// 删除数据，同时删除关联的数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // The list holds one delete on this table only, built by GetCommandInfo_Delete with
            // both keys.
            sqllist.Add(GetCommandInfo_Delete(entId, creatorId));
            return sqllist;
        }

        /// <summary>
        /// 删除数据，同时删除关联的数据
        /// </summary>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // One-item list with the EntId-only delete, which matches rows of any creator.
            sqllist.Add(GetCommandInfo_Delete(entId));
            return sqllist;
        }

        #region Insert/Update/Delete
        /// <summary>
        /// Insert
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_CrossReport_Run modelObj, string strInsertSQL)
        {
            // Single-command form of GetSqlCmdList_Insert: the same statement choice and
            // parameters, with no EffentNextType argument.
            CommandInfo cmd=new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            return cmd;
        }
        /// <summary>
        /// Update
        /// </summary>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_CrossReport_Run modelObj, string strUpdateSQL)
        {
            // Single-command form of GetSqlCmdList_Update, carrying EffentNextType.NoCondition and
            // the full 21-parameter set.
            CommandInfo cmd = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.NoCondition);
            return cmd;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {

            // Fixed delete text with both keys bound as int parameters, so no caller text is
            // joined into it.
            string strSql = "delete  From [Ixmefen_CrossReport_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            return new CommandInfo(strSql, parameters, EffentNextType.NoCondition);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {

            // EntId-only delete: every row with that EntId is removed, whatever its CreatorId.
            string strSql = "delete  From [Ixmefen_CrossReport_Run]  where [EntId]=@EntId ";

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            return new CommandInfo(strSql, parameters, EffentNextType.NoCondition);
        }

        #endregion Insert/Update/Delete

        #endregion CommandInfo

        #region 数据库操作方法

        /// <summary>
        /// 增加一条数据返回自增ID。
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static int Add(Ixmefen.Model.Ixmefen_CrossReport_Run model, string strAddSQL, string myConnectionString)
        {
            // Starts from the default or caller-supplied insert text. With the default, " select
            // @EntId " is appended so the batch ends by selecting the @EntId parameter, which
            // GetSingle returns as a scalar; a model with EntId 12 therefore gives 12.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // A caller-supplied statement gets nothing appended, so it must produce the scalar
            // result itself.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null result from GetSingle is reported as -1, and any other value goes through
            // Convert.ToInt32.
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
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static int Add(Ixmefen.Model.Ixmefen_CrossReport_Run model, string myConnectionString)
        {
            // Passing null selects the default insert, including its appended select.
            return Add(model,null,myConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串</param>
        public static bool Update(Ixmefen.Model.Ixmefen_CrossReport_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Uses the default or custom update text with all 21 parameters. Under the default
            // text, the row to change is chosen by the model's EntId and CreatorId.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串</param>
        public static bool Update(Ixmefen.Model.Ixmefen_CrossReport_Run model, string myConnectionString)
        {
            // Passing null selects the default update statement.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReport_Run] ");
            // Deletes only the row matching both keys; a pair that matches nothing removes
            // nothing.
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static bool Delete(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_CrossReport_Run] ");
            // Deletes every row with this EntId, whatever its creator.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // There is no where clause, so the statement removes every row in the table.
            strSql.Append("delete  From [Ixmefen_CrossReport_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_CrossReport_Run GetModel(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // Uses top 1 with no order by, so if several rows share the pair, the server decides
            // which one comes back. The connection string goes to Query as given, with no fallback
            // for null or empty.
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4),
                    new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            // The preallocated model is discarded when a row is found. A null DataSet, no tables
            // or no rows all return null.
            Ixmefen.Model.Ixmefen_CrossReport_Run model = new Ixmefen.Model.Ixmefen_CrossReport_Run();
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
        /// 得到一个对象实体。扩展签名形式。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_CrossReport_Run GetModel(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // EntId-only form, using the same top 1, the same direct use of the connection string
            // and the same null result.
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_CrossReport_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int,4)
			};
            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_CrossReport_Run model = new Ixmefen.Model.Ixmefen_CrossReport_Run();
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] "); 
            // The cleaned filter is appended as raw SQL after " where ", and a value that
            // Utils.StrIsNullOrEmpty treats as empty leaves it off.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes and the list is
            // sorted by EntId ascending.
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
        /// 获得数据列表
        /// </summary>
		public static DataSet GetList(string strWhere ,string myConnectionString, params SqlParameter[] cmdParms)
		{
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            // The filter text may name parameters such as @CreatorId, which are bound from
            // cmdParms. Only the text is cleaned; the parameter values are passed on untouched.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            // Both branches use Query overloads that take parameters rather than
            // Query_MyConnString, so cmdParms reaches the command either way.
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
            StringBuilder strSql=new StringBuilder();
            // The cleaned field list is placed directly after select, so callers must pass a
            // non-empty select list such as [EntId],[ReportName].
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                // Unlike the other GetList overloads, no default sort is added. Rows are sorted
                // only when strOrderBy is given, and since the keyword is added here, callers pass
                // only the sort expression.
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
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as top n with no order by, so the server decides which n
            // rows come back; n of 0 gives an empty table.
            strSql.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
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
        /// 获得数据实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_CrossReport_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null rather than an empty list when nothing matches, so callers must test
            // for null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;
            else
            {
                // Select with no filter gives all rows of the table as an array, which
                // ConvertObjToEntityList takes by ref.
                DataRow[] Rows = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref Rows);
            }
        }
        
        /// <summary>
        /// 获得数据列表(比GetList更有效率,一页记录数)
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Pages by EntId: start is the number of filtered rows to skip and limit is the page
            // size, both written into the SQL as numbers. A negative start is treated as 0.
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                // For the first page, a plain top-limit query with the filter and the
                // EntId-ascending order is enough.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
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
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
                // For later pages, the inner query takes the first start EntIds of the filtered
                // set in ascending order, and the outer query keeps rows above their maximum. For
                // start 20 and limit 10, if the 20th filtered EntId is 57, the page is the next 10
                // filtered rows with EntId above 57.
                strSql.Append("  where [EntId]> ");
                // If the filter matches no rows, max returns NULL, EntId > NULL is never true and
                // the page is empty. If start exceeds the number of matches, the max is the last
                // matching EntId, so the page is also empty.
                strSql.Append(" (select max ([EntId]) from ");
                strSql.Append(" (select top " );
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside the derived table bravovio_cn_table, so the
                    // skipped EntIds come from the filtered set. It is applied again in the outer
                    // where, so the page itself is filtered too.
                    strSql.Append(" (select * from [Ixmefen_CrossReport_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_CrossReport_Run] ");
                // This inner sort must follow the same ascending key order as OrderByStr;
                // otherwise the max would not mark the last skipped row.
                strSql.Append("  order by  EntId asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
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
        /// 获得数据列表(比GetList更有效率,一页记录数)
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            // strSort is appended as given after a space, so it must include its own order by
            // keyword, as in order by CreateTime desc. An empty strSort leaves the rows unordered.
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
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
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
                // Later pages exclude rows with not in: the subquery picks the first start EntIds
                // of the filtered table under strSort, and the outer query takes the next limit
                // rows under the same sort. For start 30 and limit 15, this returns rows 31 to 45
                // of the sorted, filtered set, as long as the sort puts tied rows in a fixed
                // order.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top " );
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_CrossReport_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_CrossReport_Run] ");

                // The same strSort ends both the subquery and the outer query, which keeps the
                // skipped rows and the page in one order. SQL Server accepts order by in this
                // subquery only because the subquery has a top clause.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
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

        /// <summary>
        /// 获得数据列表(比GetList更有效率,一页记录数,倒序)
        /// </summary>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
            {
                start = 0;
            }
            StringBuilder strSql = new StringBuilder();
            // Pages newest-first by EntId; the first page is the top limit rows in descending
            // EntId order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [EntId] desc");//倒序
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_CrossReport_Run] ");
                // Later pages use not in to drop the first start EntIds in descending order and
                // take the next limit rows. For start 10 and limit 10 over EntIds 1 to 50, rows 40
                // down to 31 are returned.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top " );
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_CrossReport_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_CrossReport_Run] ");
                // This subquery order has to match the outer descending order so that the excluded
                // rows are exactly the previous pages.
                strSql.Append(" order by  [EntId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [EntId] desc");//倒序
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 从数据库提取分页数据的方法。
        /// </summary>
        /// <param name="tableTitle">表格的Title</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="pageIndex">当前页码（user input）</param>
        /// <param name="pageCount">总页码（output）</param>
        /// <param name="recCount">总记录数（output）</param>
        /// <param name="sqlCondition">查询条件（user input）: 不需where关键词</param>
        /// <param name="sqlOrderby">排序方式（user input）: 不需order by关键词</param>
        /// <param name="myConnectionString">指定的连接字符串。</param>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // After cleaning, the condition and sort go to DbHelperSQL.Query_page together with
            // KeyField, the fixed column list and TableName. The ref arguments are passed on so
            // that helper can change the caller's values.
            return DbHelperSQL.Query_page(tableTitle, ref  pageSize, ref  pageIndex, ref  pageCount, ref  recCount, KeyField, " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }





        #endregion 数据库操作方法

        #region 实例方法
        /// <summary>
        /// 得到最大ID（使用实例连接字符串）
        /// </summary>
        public int GetMaxId()
        {
            // Each instance method forwards to its static counterpart with the ConnectionString
            // field, so what an empty field does follows that method's own rule.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 统计记录数
        /// </summary>
        public int GetCount(string strWhere)
        {
            // Counts by loading the matching rows, exactly as the static GetCount does.
            return GetCount(strWhere, ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_CrossReport_Run model)
        {
            // Uses the default insert, so the result is the selected @EntId value or -1.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_CrossReport_Run model)
        {
            // Uses the default update, keyed on the model's EntId and CreatorId.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            return Delete(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row in the table through the instance connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_CrossReport_Run GetModel(int entId, int creatorId)
        {
            // The static GetModel it calls hands the connection string on without the empty-string
            // fallback.
            return GetModel(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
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

        /// <summary>
        /// 获得数据列表(一页记录数)
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Keyset paging by ascending EntId as in the static Query; a start below 0 is treated
            // as 0.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表(一页记录数,倒序)
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Newest-first paging as in the static Query_desc.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个DataRow,根据主键
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            return GetDataRow(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个DataSet,根据主键
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader,根据主键
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            // The returned reader stays open until the caller closes it.
            return GetReader(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader,根据条件
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader,根据creatorId
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个DataRow,根据creatorId
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            // Returns the creator's lowest-EntId row, because GetList sorts by EntId ascending.
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个DataSet,根据creatorId
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 得到一个Model，根据creatorId
        /// </summary>
        public Ixmefen.Model.Ixmefen_CrossReport_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }

        /// <summary>
        /// 根据creatorId删除数据。
        /// </summary>
        public bool Delete_byCreatorId(int creatorId)
        {
            return Delete_byCreatorId(creatorId, ConnectionString);
        }
        #endregion 实例方法

        #region 缓存方法
        /// <summary>
        /// 从缓存得到一个对象实体，根据主键
        /// </summary>
        public static Ixmefen.Model.Ixmefen_CrossReport_Run GetIxmefen_CrossReport_RunModel(int entId, int creatorId)
        {
            // Looks the row up in the cached table and converts it. A missing row reaches
            // ConvertToObj as null and comes back as null.
            return ConvertToObj(Get_Ixmefen_CrossReport_Run_byKeyField(entId, creatorId));
        }

        /// <summary>
        /// 从缓存得到一个对象实体，根据主键
        /// </summary>
        public static Ixmefen.Model.Ixmefen_CrossReport_Run GetIxmefen_CrossReport_RunModel(int entId)
        {
            return ConvertToObj(Get_Ixmefen_CrossReport_Run_byKeyField(entId));
        }

        /// <summary>
        /// 得到全部数据（缓存）
        /// </summary>
        public static DataTable GetAll_Ixmefen_CrossReport_Run()
        {
            // The first time the cache entry "/Ixmefen_CrossReport_Run" is missing, loads the
            // whole table sorted by EntId ascending, stores it and returns it; later calls return
            // the cached DataTable. The load always uses the parameterless DbHelperSQL.Query,
            // never an instance connection string.
            DataTable dt = Caches.GetCache("/Ixmefen_CrossReport_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_CrossReport_Run]   order by  EntId asc ");
                // Both byKeyField lookups use this same key and query, so whichever method runs
                // first fills the entry for all of them. None of the Add, Update or Delete methods
                // in this class touch this cache entry.
                Caches.AddIntoCache("/Ixmefen_CrossReport_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// 从缓存得到一个DataRow，根据主键
        /// </summary>
        public static DataRow Get_Ixmefen_CrossReport_Run_byKeyField(int entId, int creatorId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_CrossReport_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_CrossReport_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_CrossReport_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            else
            {
                // Filters in memory with a DataTable expression, not T-SQL. For entId 5 and
                // creatorId 7 the expression is EntId='5'  and CreatorId=7, and only the first
                // matching row is returned.
                DataRow[] rows = dt.Select("EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
                if (rows != null && rows.Length > 0)
                    return rows[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// 从缓存得到一个DataRow，根据主键
        /// </summary>
        public static DataRow Get_Ixmefen_CrossReport_Run_byKeyField(int entId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_CrossReport_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[DIYJsCss],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_CrossReport_Run]   order by  EntId asc ");
                Caches.AddIntoCache("/Ixmefen_CrossReport_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            else
            {
                // EntId-only form: for entId 5 the expression is EntId='5' , and a row of any
                // CreatorId matches.
                DataRow[] rows = dt.Select("EntId='" + entId.ToString().Trim() + "' ");
                if (rows != null && rows.Length > 0)
                    return rows[0];
                else
                    return null;
            }
        }

        /// <summary>
        /// 从缓存得到DataRow数组，根据条件
        /// </summary>
        public static DataRow[] Get_Ixmefen_CrossReport_Run_BystrWhere(string strWhere)
        {
            // The cleaned filter is evaluated by DataTable.Select, so it must use DataColumn
            // expression syntax rather than T-SQL. An empty filter returns every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_CrossReport_Run();
            if (dt == null)
                return null;
            else
                return dt.Select(strWhere);
        }

        /// <summary>
        /// 从缓存得到对象实体列表，根据条件
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_CrossReport_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_CrossReport_Run_BystrWhere
            // before the matching cached rows are converted in array order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] rows = Get_Ixmefen_CrossReport_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref rows);
        }

        /// <summary>
        /// 从缓存得到一个DataRow，根据creatorId
        /// </summary>
        public static DataRow Get_Ixmefen_CrossReport_Run_byCreatorId(int creatorId)
        {
            // Builds the filter as [CreatorId]=7 for creatorId 7 and returns the first matching
            // cached row, or null when none match.
            DataRow[] rows = Get_Ixmefen_CrossReport_Run_BystrWhere("[CreatorId]=" + creatorId);
            if (rows != null && rows.Length > 0)
                return rows[0];
            else
                return null;
        }

        /// <summary>
        /// 从缓存得到一个对象实体，根据creatorId
        /// </summary>
        public static Ixmefen.Model.Ixmefen_CrossReport_Run GetModel_ByCreatorId(int creatorId)
        {
            // Returns null when the cached table has no row for the creator, since ConvertToObj
            // maps a null row to null.
            DataRow dr = Get_Ixmefen_CrossReport_Run_byCreatorId(creatorId);
            return ConvertToObj(dr);
        }
        #endregion 缓存方法
	}
}
