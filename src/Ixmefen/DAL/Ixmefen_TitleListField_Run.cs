/*
 * Reads and writes rows of the Ixmefen_TitleListField_Run table in SQL Server through DbHelperSQL.
 * Each operation is a static method that takes an optional connection string, and most also have
 * an instance wrapper that supplies the ConnectionString field. Free-text WHERE, field and sort
 * fragments pass through GalroliaHelper before they are concatenated into SQL, while key and
 * foreign-key lookups use typed SqlParameters. Results come back as DataSet, DataRow,
 * SqlDataReader or model objects, the last built by ConvertToObj and ConvertObjToEntityList.
 * Writes can run at once or be packaged as CommandInfo objects for a caller to run with other
 * commands, and a second read path loads the whole table into a shared cache and filters it in
 * memory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_TitleListField_Run
	/// </summary>
	public class Ixmefen_TitleListField_Run
	{
        #region 通用字段

        /// <summary>
        /// 默认排序语句
        /// </summary>
        public const string OrderByStr = @"  order by  Report_EntId  asc,FieldNO  asc ";
        /// <summary>
        /// 主键字段
        /// </summary>
        public const string KeyField = "FldUId";
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_TitleListField_Run";
        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString = "";

        #endregion 通用字段

        #region Construct Function
        /// <summary>
        /// Leaves ConnectionString empty, so every instance wrapper below forwards an empty string,
        /// and the static methods then take the DbHelperSQL overloads that use the helper's default
        /// connection.
        /// </summary>
        public Ixmefen_TitleListField_Run()
		{
            ConnectionString = "";
		}
		/// <summary>
		/// Stores the connection string that all instance wrappers forward. A null value behaves
		/// like an empty one because the static methods test for both null and "" before choosing
		/// an overload.
		/// </summary>
		public Ixmefen_TitleListField_Run(string connectionString)
		{
            ConnectionString = connectionString;
		}
        #endregion

		#region  BasicMethod

        #region  MyConnectString(带连接字符参数的函数)

       
		/// <summary>
		/// 返回新增数据[FldId]字段的最大值+1
        /// 用于在新增数据前先获得数据，然后在作为关联主键或其他，在新增前知道FldId的值
		/// </summary>
		public static int GetMaxId(string myConnectionString)
		{
            // A non-empty connection string selects the DbHelperSQL overload that targets that
            // database, and null or empty falls back to the helper's default connection. The same
            // two-way branch is repeated in the methods below that take myConnectionString, apart
            // from Query_page and GetModel, which pass the string to DbHelperSQL as given.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId("FldId", TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId("FldId", TableName);
		}

        /// <summary>
        /// 获得数据记录数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // Counts by fetching every matching row with the full column list and returning the
            // row count of the first table. The result therefore equals the number of rows the
            // filter matches, read on the client side rather than by a count query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]  from [Ixmefen_TitleListField_Run]");
            // The caller's filter is a raw SQL fragment without the WHERE keyword, for example
            // "[EntId]=5". It is passed through GalroliaHelper.RemoveUnSafeOfSql before being
            // concatenated, and the same treatment is given to every free-text filter in this
            // class.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理

            // An all-blank filter adds no WHERE clause, so the count then covers the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());

            // Reads ds.Tables[0] directly, so this relies on the query helper returning a DataSet
            // that holds at least one table.
            return ds.Tables[0].Rows.Count;
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(Guid fldUId, string myConnectionString)
        {
            // Checks a single key with a parameterized count(1) query. The GUID travels as a
            // UniqueIdentifier parameter of size 16, so the key is never concatenated into the SQL
            // text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_TitleListField_Run]");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;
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
            // The column name and the value are cleaned by two separate helpers, one for names and
            // one for values, rather than by the general RemoveUnSafeOfSql. isInt is forwarded
            // unchanged to DbHelperSQL.Exists together with TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);

        }


        /// <summary>
        /// 根据不同的条件来判断是否已经存在
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // This overload takes no connection string argument: it always checks against the
            // connection string returned by ConnectString.GetConnectionString_ByWebConfig,
            // whatever connection the rest of the caller's work uses.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {
            // Returns all 24 columns, filtered by the optional WHERE fragment and always ordered
            // by OrderByStr, which sorts by Report_EntId and then FieldNO, both ascending.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理

            // Utils.StrIsNullOrEmpty guards the WHERE clause here, where GetCount used Trim. In
            // both cases an empty filter yields the unfiltered list.
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this test always passes and the default order
            // is always appended.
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
        /// 获得数据列表(带参数)
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            // Builds the same SQL as the overload above, but cmdParms are sent with the command.
            // The filter fragment can therefore refer to @-parameters such as "[EntId]=@EntId"
            // while the values stay out of the SQL text, though the fragment still goes through
            // RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理

            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // With parameters, both branches call DbHelperSQL.Query, the non-empty branch using
            // the overload that takes the connection string, instead of Query_MyConnString.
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
            // strFields becomes the select list verbatim after cleaning, for example
            // "[FldUId],[FieldName]". The caller must supply at least one column, because nothing
            // is filled in when it is empty.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);//安全处理
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理

            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // strOrderBy is the part after ORDER BY, without the keyword, for example "FieldNO
            // desc". When it is empty no ORDER BY is appended at all, unlike the two overloads
            // above, which always sort by OrderByStr.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);//安全处理

            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前面记录条数。
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            // n is written straight into TOP, so n=10 gives "select top 10 ...". No ORDER BY is
            // appended, so the query itself does not fix which n matching rows come back.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理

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
        /// 获取实体对象列表
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // Builds on GetList(strWhere, myConnectionString), so the returned list keeps the
            // OrderByStr order of the rows.
            DataSet ds = GetList(strWhere, myConnectionString);
            // Returns null, not an empty list, when the DataSet is null, has no table or has no
            // rows. Callers must test for null before iterating.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns all rows of the table as an array, the shape
            // ConvertObjToEntityList expects.
            DataRow[] drs = ds.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages through the filtered table in OrderByStr order. start is the number of rows to
            // skip and limit is the page size.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理

            // A negative start is treated as 0. limit is used as given and is not checked.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no exclusion, so it is a plain TOP limit query with the
            // optional filter and OrderByStr.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages skip the first start rows with NOT IN. The inner query takes the top
                // start keys in the same order, and the outer query takes the next limit rows
                // whose FldUId is not among them. For example, start=20 and limit=10 returns the
                // 10 rows after the first 20 matching rows, that is rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
                strSql.Append("  where [FldUId] not in ");

                strSql.Append(" (select [FldUId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                // With a filter, the inner query reads from a derived table of matching rows, so
                // the skipped keys come from the same filtered set as the page itself.
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" (select * from [Ixmefen_TitleListField_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else strSql.Append(" [Ixmefen_TitleListField_Run] ");
                // The inner ordering must match the outer one, both being OrderByStr. Otherwise
                // the skipped rows and the returned page would not be consecutive in one ordering.
                strSql.Append(OrderByStr);
                // SQL Server requires an alias on a derived table, which is why both the filtered
                // inner table and this outer one are aliased.
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
                // The filter is applied again to the outer query. It is joined with AND and
                // wrapped in parentheses so that an OR inside it cannot widen the result past the
                // NOT IN condition.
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
        /// 分页获取数据列表,使用自定义排序
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is cleaned and then inserted verbatim after a space, both inside the skip
            // subquery and at the end. It must therefore be a complete clause that includes the
            // ORDER BY keyword, for example "order by FieldNO desc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);//安全处理

            // As in Query, a negative start becomes 0 and limit is used as given.
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
                // This branch tests the filter with Trim, while the later-page branch uses
                // Utils.StrIsNullOrEmpty. Both leave out the WHERE clause for an empty filter.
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
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
                // Uses the same NOT IN skip as Query, but the subquery filters the base table
                // directly instead of going through a derived table, and its TOP start rows follow
                // strSort.
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_TitleListField_Run] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_TitleListField_Run] ");
                // The closing parenthesis of the NOT IN list is appended together with strSort, so
                // the sort clause sits inside the subquery. The skipped keys are then the first
                // start rows in the caller's order.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer filter is ANDed in parentheses, as in Query, so the page comes
                    // from the same filtered set as the skipped rows.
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
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Uses the same paging scheme as Query, but both the page and the skip subquery are
            // ordered by FldUId descending instead of OrderByStr. For example, start=0 and limit=5
            // returns the 5 rows that sort highest by FldUId, and start=5 then returns the next 5.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理

            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
                // The first page adds WHERE only for a non-blank filter and then sorts by FldUId
                // descending.
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [FldUId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
                strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
                strSql.Append("  where [FldUId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());

                strSql.Append(" [FldUId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_TitleListField_Run] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_TitleListField_Run] ");
                // The skip subquery uses the same FldUId desc ordering as the outer query, so
                // consecutive calls return consecutive pages.
                strSql.Append(" order by  [FldUId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The outer filter is ANDed in parentheses, so the page and the skipped keys
                    // share one filtered set.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [FldUId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion

        #region  ExtensionMethod

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Cleans the condition and the sort text, then hands the whole paging to
            // DbHelperSQL.Query_page with KeyField, the fixed column list and TableName. pageSize,
            // pageIndex, pageCount and recCount are passed by ref, so the helper can write values
            // back into the caller's variables, and tableTitle and myConnectionString are
            // forwarded as given.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);//安全处理
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);//安全处理

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField," [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] ",
                TableName, sqlCondition, sqlOrderby,myConnectionString);
        }

        /// <summary>
        /// 获取指定FldUId(唯一标识)的DataRow
        /// </summary>
        public static DataRow GetDataRow(Guid fldUId, string myConnectionString)
        {
            // Returns the first row for the key through DbHelperSQL.Query_FirstRow. The filter is
            // the FldUId column named by KeyField, sent as a UniqueIdentifier parameter.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            sbSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            sbSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(sbSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(sbSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取指定FldUId(唯一标识)的DataSet
        /// </summary>
        public static DataSet GetDataSet(Guid fldUId, string myConnectionString)
        {
            // Runs the same key query as GetDataRow but returns the whole DataSet instead of one
            // row.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            sbSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            sbSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(sbSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(sbSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据客户的主键获取SqlDataReader(新建Connection,每次使用完毕后使用者需自行dr.Close()，非常的重要)
        /// </summary>
        public static SqlDataReader GetReader(Guid fldUId, string myConnectionString)
        {
            // Returns an open SqlDataReader that belongs to the caller from here on. Disposing it
            // in a using block meets the close requirement stated in the summary.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            sbSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            sbSql.Append(" where [FldUId]=@FldUId");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(sbSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(sbSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据不定条件获取SqlDataReader。(新建Connection,每次使用完毕后使用者需自行dr.Close()，非常的重要)
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // Cleans the free-text filter as GetList does but applies no ORDER BY, so rows arrive
            // in whatever order the server returns them.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            strSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        #region  根据report_EntId（外键关联:关联Dcx_ReportField_Run）ELATE TO[FK_Ixmefen_TitleListField_Run_Ixmefen_ReportField_Run]


        /// <summary>
        /// 根据客户的主键获取SqlDataReader(新建Connection,每次使用完毕后使用者需自行dr.Close()，非常的重要)
        /// </summary>
        public static SqlDataReader GetReader_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // The filter here is the Report_EntId column, sent as an Int parameter, so the reader
            // can yield many rows. It is the caller's to close, as with GetReader.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            sbSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            sbSql.Append(" where [Report_EntId]=@Report_EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(sbSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(sbSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据客户的报表主键获取DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Passes the parameter placeholder as the WHERE fragment and the value through the
            // params overload of GetList, so the number is never concatenated into the SQL. The
            // fragment still passes through RemoveUnSafeOfSql inside GetList, and the rows keep
            // the OrderByStr order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("[Report_EntId]=@Report_EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;
            DataSet ds = GetList(strSql.ToString(), myConnectionString, parameters);

            // drs stays null when no DataSet or no table comes back. When a table exists but
            // nothing matches, it is an empty array.
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据客户的报表主键获取DataSet
        /// </summary>
        public static DataSet GetDataSet_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Uses the same parameterized fragment as GetDataRowS_byReport_EntId but returns the
            // DataSet itself, sorted by OrderByStr.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("[Report_EntId]=@Report_EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;
            DataSet ds = GetList(strSql.ToString(), myConnectionString, parameters);
            return ds;
        }

        /// <summary>
        /// 根据客户的报表主键获取实体对象
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetModelList_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // ConvertObjToEntityList reads drs.Length, so this relies on
            // GetDataRowS_byReport_EntId returning an array. An empty array gives an empty list.
            DataRow[] drs = GetDataRowS_byReport_EntId(report_EntId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据客户的报表主键删除一系列记录。
        /// </summary>
        public static bool DeleteAll_byReport_EntId(int report_EntId, string myConnectionString)
        {
            // Deletes every row for the report key in one parameterized statement. The bool result
            // comes from DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleListField_Run] ");
            strSql.Append(" where [Report_EntId]=@Report_EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            parameters[0].Value = report_EntId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据客户的主键获得删除相关记录的SQL(用于执行事务)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byReport_EntId(int report_EntId)
        {
            // Builds the delete without running it, so the caller can place it in a command list
            // that is executed together. The CommandInfo carries EffentNextType.WhenHaveContine,
            // as do the update and the other delete builders, while the insert builders do not set
            // it.
            string cmdText = @"delete  From [Ixmefen_TitleListField_Run]  where [Report_EntId]=@Report_EntId ";
            SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@Report_EntId", SqlDbType.Int)			};
            cmdParms[0].Value = report_EntId;

            return new CommandInfo(cmdText, cmdParms, EffentNextType.WhenHaveContine);
        }
        #endregion



        #region  根据entId（外键关联:关联Dcx_UserFormEntity）ELATE TO[FK_Ixmefen_TitleListField_Run_Ixmefen_UserFormEntity]


        /// <summary>
        /// 根据客户的主键获取SqlDataReader(新建Connection,每次使用完毕后使用者需自行dr.Close()，非常的重要)
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // Mirrors GetReader_byReport_EntId with EntId as the Int filter. The returned reader
            // is the caller's to close.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("select  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   ");
            sbSql.Append(" FROM [Ixmefen_TitleListField_Run] ");
            sbSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(sbSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(sbSql.ToString(), parameters);
        }
        /// <summary>
        /// 根据客户的实体主键获取DataRow
        /// </summary>
        public static DataRow[] GetDataRowS_byEntId(int entId, string myConnectionString)
        {
            // Follows the same approach as GetDataRowS_byReport_EntId, parameterized on EntId. It
            // returns null when no table comes back and an empty array when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("[EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            DataSet ds = GetList(strSql.ToString(), myConnectionString, parameters);

            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }
        /// <summary>
        /// 根据客户的实体主键获取DataSet
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            // Returns the DataSet for one EntId, filtered by parameter and sorted by OrderByStr
            // through GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("[EntId]=@EntId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            DataSet ds = GetList(strSql.ToString(), myConnectionString, parameters);
            return ds;
        }

        /// <summary>
        /// 根据客户的实体主键获取实体对象
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetModelList_byEntId(int entId, string myConnectionString)
        {
            // Depends on GetDataRowS_byEntId returning an array, since the converter reads its
            // Length.
            DataRow[] drs = GetDataRowS_byEntId(entId, myConnectionString);
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// 根据客户的实体主键删除一系列记录。
        /// </summary>
        public static bool DeleteAll_byEntId(int entId, string myConnectionString)
        {
            // Deletes all rows with the given EntId in one statement and reports the
            // DbHelperSQL.ExecuteNonQuery result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleListField_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 根据客户的主键获得删除相关记录的SQL(用于执行事务)
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byEntId(int entId)
        {
            // Builds, without running, the EntId delete for use in a combined command list,
            // flagged like the other delete builders.
            string cmdText = @"delete  From [Ixmefen_TitleListField_Run]  where [EntId]=@EntId ";
            SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            cmdParms[0].Value = entId;

            return new CommandInfo(cmdText, cmdParms, EffentNextType.WhenHaveContine);
        }
        #endregion



        #endregion

        #endregion

        #region Transaction多布式员工的SqlString和SqlParameter

        #region 通过实体对象传成员值来获取对应的SqlParameter数组
        /// <summary>
        /// 通过实体对象传成员值来获取对应的SqlParameter数组
        /// <param name="model">传入的新增编辑的对象，要求其相关参数已经赋值【非NULL和主键且自动增加】</param>
        ///</summary>
        public static SqlParameter[] GetSqlParameter(IReportField_Run model)
        {
            // Builds one parameter per column, 24 in all, in the same order as the default INSERT
            // column list. The indexes 0 to 23 used below must stay aligned with this array.
            SqlParameter[] parameters = {
					new SqlParameter("@FldId", SqlDbType.Int,4),
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@Report_EntId", SqlDbType.Int,4),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@DBFieldId", SqlDbType.Int,4),
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),
					new SqlParameter("@FieldNO", SqlDbType.Int,4),
					new SqlParameter("@ColumnTypeId", SqlDbType.Int,4),
					new SqlParameter("@FieldDataType", SqlDbType.VarChar,50),
					new SqlParameter("@FieldDataTypeId", SqlDbType.Int,4),
					new SqlParameter("@FieldTypeId", SqlDbType.Int,4),
					new SqlParameter("@TotalUp", SqlDbType.Bit,1),
					new SqlParameter("@SystemVariable", SqlDbType.VarChar,100),
					new SqlParameter("@CalculateFormula", SqlDbType.VarChar,500),
					new SqlParameter("@FrontHtml", SqlDbType.VarChar, -1),
					new SqlParameter("@BeforeHtml", SqlDbType.VarChar, -1),
					new SqlParameter("@LastHtml", SqlDbType.VarChar, -1),
					new SqlParameter("@RowIndex", SqlDbType.Int,4),
					new SqlParameter("@TableIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_RowIndex", SqlDbType.Int,4),
					new SqlParameter("@Parent_TableIndex", SqlDbType.Int,4),
					new SqlParameter("@HaveChildEntity", SqlDbType.Bit,1),
					new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar,500)};
            // Values are copied straight from the model, including FldId and FldUId. Both must
            // therefore be set before an insert through the default statement.
            parameters[0].Value = model.FldId;
            parameters[1].Value = model.FldUId;
            parameters[2].Value = model.Report_EntId;
            parameters[3].Value = model.EntId;
            parameters[4].Value = model.EntUId;
            parameters[5].Value = model.DBFieldId;
            parameters[6].Value = model.FieldName;
            parameters[7].Value = model.FieldNO;
            parameters[8].Value = model.ColumnTypeId;
            parameters[9].Value = model.FieldDataType;
            parameters[10].Value = model.FieldDataTypeId;
            parameters[11].Value = model.FieldTypeId;
            parameters[12].Value = model.TotalUp;
            parameters[13].Value = model.SystemVariable;
            parameters[14].Value = model.CalculateFormula;
            // FrontHtml, BeforeHtml and LastHtml were declared with size -1, the SqlClient form
            // for varchar(max) parameters.
            parameters[15].Value = model.FrontHtml;
            parameters[16].Value = model.BeforeHtml;
            parameters[17].Value = model.LastHtml;
            parameters[18].Value = model.RowIndex;
            parameters[19].Value = model.TableIndex;
            parameters[20].Value = model.Parent_RowIndex;
            parameters[21].Value = model.Parent_TableIndex;
            parameters[22].Value = model.HaveChildEntity;
            parameters[23].Value = model.SameRowChildEntId;

            return parameters;
        }
        #endregion

        #region 根据传进来的sql(为空则使用默认语句)，获取对应的StringBuilder

        /// <summary>
        /// 根据传进来的sql(为空则使用默认的Insert语句)，获取对应的Insert StringBuilder
        /// </summary>
        /// <param name="strSQL">Insert Sql(为空则使用默认语句)</param>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or blank input selects the default INSERT, which covers all 24 columns with
            // parameter names matching GetSqlParameter. Any other text is used as given, and may
            // only refer to those parameter names, because those are the only parameters sent.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_TitleListField_Run ( 
 [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId] 
) values (
 @FldId,@FldUId,@Report_EntId,@EntId,@EntUId,@DBFieldId,@FieldName,@FieldNO,@ColumnTypeId,@FieldDataType,@FieldDataTypeId,@FieldTypeId,@TotalUp,@SystemVariable,@CalculateFormula,@FrontHtml,@BeforeHtml,@LastHtml,@RowIndex,@TableIndex,@Parent_RowIndex,@Parent_TableIndex,@HaveChildEntity,@SameRowChildEntId 
) 
  ";

            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 根据传进来的sql(为空则使用默认的Update语句)，获取对应的Update StringBuilder
        /// </summary>
        /// <param name="strSQL">Update Sql(为空则使用默认语句)</param>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE sets every column except FldUId, which appears only in the WHERE
            // clause, so the key cannot be changed through it. FldId is overwritten with the
            // model's value.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_TitleListField_Run set [FldId]=@FldId,[Report_EntId]=@Report_EntId,[EntId]=@EntId,[EntUId]=@EntUId,
[DBFieldId]=@DBFieldId,[FieldName]=@FieldName,[FieldNO]=@FieldNO,[ColumnTypeId]=@ColumnTypeId,[FieldDataType]=@FieldDataType,
[FieldDataTypeId]=@FieldDataTypeId,[FieldTypeId]=@FieldTypeId,[TotalUp]=@TotalUp,[SystemVariable]=@SystemVariable,[CalculateFormula]=@CalculateFormula,
[FrontHtml]=@FrontHtml,[BeforeHtml]=@BeforeHtml,[LastHtml]=@LastHtml,[RowIndex]=@RowIndex,[TableIndex]=@TableIndex,
[Parent_RowIndex]=@Parent_RowIndex,[Parent_TableIndex]=@Parent_TableIndex,[HaveChildEntity]=@HaveChildEntity,[SameRowChildEntId]=@SameRowChildEntId
 where [FldUId]=@FldUId";

            return new StringBuilder(strSQL);
        }

        #endregion



        #region 根据实体对象和传进来的sql(为空则使用默认语句)，获取对应的SqlCommandList

        #region Add By Model

        /// <summary>
        /// 根据实体对象和传进来的Insert SQL String自动组合对应的SqlCommandList
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strInsertSQL">插入SQL(为空则使用默认语句)</param>
        public static List<CommandInfo> GetSqlCmdList_Insert(IReportField_Run modelObj, string strInsertSQL)
        {
            // Returns a one-element list holding the insert command, built from
            // GetSqlString_Insert and GetSqlParameter, so it can be combined with other command
            // lists before execution.
            List<CommandInfo> listCommandInfo = new List<CommandInfo>();
            CommandInfo cmdInfo = new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            listCommandInfo.Add(cmdInfo);
            return listCommandInfo;
        }
        #endregion

        #region Update By Model

        /// <summary>
        /// 根据实体对象和传进来的Update SQL String自动组合对应的SqlCommandList
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strUpdateSQL">更新SQL(为空则使用默认语句)</param>
        public static List<CommandInfo> GetSqlCmdList_Update(IReportField_Run modelObj, string strUpdateSQL)
        {
            List<CommandInfo> listCommandInfo = new List<CommandInfo>();
            // Packages the update like the insert above, but with EffentNextType.WhenHaveContine
            // set on the command.
            CommandInfo cmdInfo = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
            listCommandInfo.Add(cmdInfo);
            return listCommandInfo;
        }
        #endregion

        #region Set Modle To SqlCommand
        /// <summary>
        /// 将实体对象赋值给对应的Sql参数
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Model.Ixmefen_TitleListField_Run model)
        {
            // AddParameters must run before SetParameters, because SetParameters writes by index
            // into the collection the first step has just rebuilt. Both calls always report true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);

            return true;
        }
        /// <summary>
        /// 添加要使用的Sql参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Model.Ixmefen_TitleListField_Run model)
        {
            // A null command is replaced with a new SqlCommand. Because cmd is passed by ref, the
            // caller receives that new instance.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first removes any earlier parameters, so the indexes 0 to 23 used by
            // GetSqlCommand_SetParameters line up with the order added here.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@FldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@Report_EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@DBFieldId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@FieldNO", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ColumnTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldDataType", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@FieldDataTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@FieldTypeId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TotalUp", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SystemVariable", SqlDbType.VarChar, 100));
            cmd.Parameters.Add(new SqlParameter("@CalculateFormula", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@FrontHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@BeforeHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LastHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_RowIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Parent_TableIndex", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@HaveChildEntity", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@SameRowChildEntId", SqlDbType.VarChar, 500));
            return true;
        }
        /// <summary>
        /// 将实体对象赋值为前面已添加的Sql参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Model.Ixmefen_TitleListField_Run model)
        {
            // Relies on the parameter order created by GetSqlCommand_AddParameters. cmd must
            // already hold those 24 parameters, since nothing here checks for null or for count.
            cmd.Parameters[0].Value = model.FldId;
            cmd.Parameters[1].Value = model.FldUId;
            cmd.Parameters[2].Value = model.Report_EntId;
            cmd.Parameters[3].Value = model.EntId;
            cmd.Parameters[4].Value = model.EntUId;
            cmd.Parameters[5].Value = model.DBFieldId;
            cmd.Parameters[6].Value = model.FieldName;
            cmd.Parameters[7].Value = model.FieldNO;
            cmd.Parameters[8].Value = model.ColumnTypeId;
            cmd.Parameters[9].Value = model.FieldDataType;
            cmd.Parameters[10].Value = model.FieldDataTypeId;
            cmd.Parameters[11].Value = model.FieldTypeId;
            cmd.Parameters[12].Value = model.TotalUp;
            cmd.Parameters[13].Value = model.SystemVariable;
            cmd.Parameters[14].Value = model.CalculateFormula;
            cmd.Parameters[15].Value = model.FrontHtml;
            cmd.Parameters[16].Value = model.BeforeHtml;
            cmd.Parameters[17].Value = model.LastHtml;
            cmd.Parameters[18].Value = model.RowIndex;
            cmd.Parameters[19].Value = model.TableIndex;
            cmd.Parameters[20].Value = model.Parent_RowIndex;
            cmd.Parameters[21].Value = model.Parent_TableIndex;
            cmd.Parameters[22].Value = model.HaveChildEntity;
            cmd.Parameters[23].Value = model.SameRowChildEntId;

            return true;
        }
        #endregion

        #region Delete By PK

        /// <summary>
        /// 根据客户的主键获得对应记录的SQL(用于执行事务)
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Delete(Guid fldUId)
        {
            // Wraps GetCommandInfo_Delete in a one-element list, matching the list-returning
            // insert and update builders.
            List<CommandInfo> arrCommandInfo = new List<CommandInfo>();
            arrCommandInfo.Add(GetCommandInfo_Delete(fldUId));
            return arrCommandInfo;
        }
        #endregion

        /// <summary>
        /// 根据实体对象和传进来的Insert SQL String自动组合对应的CommandInfo
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strInsertSQL">插入SQL(为空则使用默认语句)</param>
        public static CommandInfo GetCommandInfo_Insert(IReportField_Run modelObj, string strInsertSQL)
        {
            // Built without an EffentNextType argument, unlike the update and delete builders.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 根据实体对象和传进来的Update SQL String自动组合对应的CommandInfo
        /// </summary>
        /// <param name="modelObj">传入的对象</param>
        /// <param name="strUpdateSQL">更新SQL(为空则使用默认语句)</param>
        public static CommandInfo GetCommandInfo_Update(IReportField_Run modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }

		/// <summary>
        /// 根据客户的主键获得删除相关记录的SQL(用于执行事务)
		/// </summary>
        public static CommandInfo GetCommandInfo_Delete(Guid fldUId)
		{
			// Builds the single-row delete by FldUId as a parameterized command for a combined
			// run, without executing it.
			string cmdText = @"delete  From [Ixmefen_TitleListField_Run]  where [FldUId]=@FldUId ";
            SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            cmdParms[0].Value = fldUId;

            return new CommandInfo(cmdText, cmdParms, EffentNextType.WhenHaveContine);
        }
        #endregion


        #region Add

        /// <summary>
        /// 增加一条数据,若指定strAddSQL语句则添加值是判断strAddSQL的值，否则用默认的Insert语句
        /// </summary>
        /// <param name="model">对象</param>
        /// <param name="strAddSQL">自定义的添加SQL语句</param>
        /// <returns>无则返回-1,有则返回[FldId]新增的值</returns>
        public static int Add(IReportField_Run model, string strAddSQL, string myConnectionString)
        {
            // A null FieldName stops the insert before any SQL runs and returns -1.
            if (model.FieldName == null)
                return -1;

            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only with the default statement is " select @FldId " appended, so GetSingle reads
            // back the FldId parameter value that was inserted. For example, a model with FldId 12
            // returns 12. A custom statement must produce its own first value, and -1 is returned
            // when GetSingle returns null.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @FldId ");
            SqlParameter[] parameters = GetSqlParameter(model);

            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Convert.ToInt32 turns the scalar that came back into the returned id.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">对象</param>
        /// <returns>无则返回-1,有则返回[FldId]新增的值</returns>
        public static int Add(IReportField_Run model, string myConnectionString)
        {
            // Passing null selects the default INSERT, and with it the read-back of @FldId.
            return Add(model, null, myConnectionString);

        }
        #endregion

        #region Update
        /// <summary>
        /// 更新一条数据,若指定strUpdateSQL语句则添加值是判断strUpdateSQL的值，否则用默认的Update语句
        /// </summary>
        /// <param name="model">对象</param>
        /// <param name="strUpdateSQL">自定义的更新SQL语句</param>
        public static bool Update(IReportField_Run model, string strUpdateSQL, string myConnectionString)
        {
            // With the default statement, the row is matched on FldUId and all other columns are
            // overwritten from the model. The bool result comes from DbHelperSQL.ExecuteNonQuery.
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
        /// <param name="model">对象</param>
        public static bool Update(IReportField_Run model, string myConnectionString)
        {
            // Passing null selects the default UPDATE keyed on FldUId.
            return Update(model, null, myConnectionString);
        }
        #endregion

        #region Delete

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete(Guid fldUId, string myConnectionString)
        {

            // Deletes one row by key with a UniqueIdentifier parameter and reports the
            // ExecuteNonQuery result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strFldUIds, string myConnectionString)
        {
            // An empty list returns false without touching the database.
            if (Utils.StrIsNullOrEmpty(strFldUIds))
                return false;
            // The input is a comma-separated list of FldUId strings. For example, "a1, ,b2" runs
            // two deletes, one for "a1" and one for "b2", because blank pieces are skipped and the
            // rest are trimmed.
            string[] strIds = strFldUIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            // One VarChar parameter is reused for every id, and its value is replaced on each pass
            // of the loop.
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.VarChar,100)			};
            foreach (string strId in strIds)
            {
                if (strId.Trim() == "")
                    continue;
                parameters[0].Value = strId.Trim();
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the list was non-empty. The results of the individual deletes are
            // not checked.
            return true;
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // Deletes every row of the table, since no WHERE clause is added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleListField_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
        #endregion

        #region Get/GetModel
        /// <summary>
        /// 获取指定FldUId(唯一标识)的实体对象
        /// </summary>
        public static Model.Ixmefen_TitleListField_Run GetModel(Guid fldUId, string myConnectionString)
        {

            // top 1 caps the result at one row for the given key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   from [Ixmefen_TitleListField_Run] ");
            strSql.Append(" where [FldUId]=@FldUId ");
            SqlParameter[] parameters = {
					new SqlParameter("@FldUId", SqlDbType.UniqueIdentifier,16)			};
            parameters[0].Value = fldUId;

            Model.Ixmefen_TitleListField_Run model = new Model.Ixmefen_TitleListField_Run();
            DataSet ds = null;
            // The connection string is passed straight to DbHelperSQL.Query with no null or empty
            // test, so this call does not fall back to the other overload as the other methods do.
            ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dataRow = ds.Tables[0].Rows[0];
                model = ConvertToObj(dataRow);

                return model;
            }
            else
            {
                // No match returns null rather than an empty model.
                return null;
            }
        }
        #endregion
        #endregion

        #region Transaction多布式员工的DataSet/DataRow/实体对象的转换

        #region DataRow To Obj
        /// <summary>
        /// 将DataRow对象转成实体对象
        /// </summary>
        public static Model.Ixmefen_TitleListField_Run ConvertToObj(DataRow dr)
        {
            // Every column is read as text and trimmed, then parsed with TypeConverter for the
            // int, Guid and bool fields. A database NULL reads as an empty string, so the string
            // fields become "" rather than null.
            if (dr != null)
            {
                Model.Ixmefen_TitleListField_Run model = new Model.Ixmefen_TitleListField_Run();
                 model.FldId=TypeConverter.StrToInt(dr["FldId"].ToString().Trim() );
         model.FldUId=TypeConverter.StrToGuid(dr["FldUId"].ToString().Trim() );
         model.Report_EntId=TypeConverter.StrToInt(dr["Report_EntId"].ToString().Trim() );
         model.EntId=TypeConverter.StrToInt(dr["EntId"].ToString().Trim() );
         model.EntUId=TypeConverter.StrToGuid(dr["EntUId"].ToString().Trim() );
         model.DBFieldId=TypeConverter.StrToInt(dr["DBFieldId"].ToString().Trim() );
         // String columns are kept as text after Trim, so leading and trailing spaces stored in
         // the database are dropped.
         model.FieldName=dr["FieldName"].ToString().Trim() ;
         model.FieldNO=TypeConverter.StrToInt(dr["FieldNO"].ToString().Trim() );
         model.ColumnTypeId=TypeConverter.StrToInt(dr["ColumnTypeId"].ToString().Trim() );
         model.FieldDataType=dr["FieldDataType"].ToString().Trim() ;
         model.FieldDataTypeId=TypeConverter.StrToInt(dr["FieldDataTypeId"].ToString().Trim() );
         model.FieldTypeId=TypeConverter.StrToInt(dr["FieldTypeId"].ToString().Trim() );
         // TotalUp and HaveChildEntity are bit columns, parsed here from their text form through
         // TypeConverter.StrToBool.
         model.TotalUp=TypeConverter.StrToBool(dr["TotalUp"].ToString().Trim() );
         model.SystemVariable=dr["SystemVariable"].ToString().Trim() ;
         model.CalculateFormula=dr["CalculateFormula"].ToString().Trim() ;
         model.FrontHtml=dr["FrontHtml"].ToString().Trim() ;
         model.BeforeHtml=dr["BeforeHtml"].ToString().Trim() ;
         model.LastHtml=dr["LastHtml"].ToString().Trim() ;
         model.RowIndex=TypeConverter.StrToInt(dr["RowIndex"].ToString().Trim() );
         model.TableIndex=TypeConverter.StrToInt(dr["TableIndex"].ToString().Trim() );
         model.Parent_RowIndex=TypeConverter.StrToInt(dr["Parent_RowIndex"].ToString().Trim() );
         model.Parent_TableIndex=TypeConverter.StrToInt(dr["Parent_TableIndex"].ToString().Trim() );
         model.HaveChildEntity=TypeConverter.StrToBool(dr["HaveChildEntity"].ToString().Trim() );
         model.SameRowChildEntId=dr["SameRowChildEntId"].ToString().Trim() ;

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 根据客户传进来的DataRow数组对象返回实体对象
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_TitleListField_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // Converts each row in array order, so the list keeps the order of drs. drs must be
            // non-null because its Length is read, and an empty array gives an empty list.
            Common.Generic.List<Model.Ixmefen_TitleListField_Run> resultList = new Common.Generic.List<Model.Ixmefen_TitleListField_Run>();

            Model.Ixmefen_TitleListField_Run entity = new Model.Ixmefen_TitleListField_Run();
            for (int n = 0; n < drs.Length; n++)
            {
                // A null element in drs becomes a null entry in the list, because ConvertToObj
                // returns null for it.
                entity = ConvertToObj(drs[n]);

                resultList.Add(entity);
            }

            return resultList;
        }
        #endregion

        #region Obj To IObj
        /// <summary>
        /// 将该表实体类型List转换为接口类型List
        /// </summary>
        public static Common.Generic.List<IReportField_Run> ConvertToInterfaceList(Common.Generic.List<Model.Ixmefen_TitleListField_Run> modelListObj)
        {
            // Copies each model into a list typed by IReportField_Run, keeping the order. A null
            // input gives an empty list rather than null.
            Common.Generic.List<IReportField_Run> listInterface = new Common.Generic.List<IReportField_Run>();
            if (modelListObj != null)
            {
                for (int i = 0; i < modelListObj.Count; i++)
                {
                    listInterface.Add(modelListObj[i]);
                }
            }
            return listInterface;

        }
        #endregion

        #endregion

        #region 实例方法(使用ConnectionString)

        /// <summary>
        /// Each instance method forwards to the static overload of the same name with the
        /// ConnectionString field. An instance built with the default constructor therefore uses
        /// DbHelperSQL's default connection.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        public int Add(IReportField_Run model)
        {
            return Add(model, ConnectionString);
        }
        public bool Update(IReportField_Run model)
        {
            return Update(model, ConnectionString);
        }
        public bool Delete(Guid fldUId)
        {
            return Delete(fldUId, ConnectionString);
        }
        public bool DeleteS(string strFldUIds)
        {
            return DeleteS(strFldUIds, ConnectionString);
        }
        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// The static GetModel hands the string to DbHelperSQL.Query as it is, so an empty
        /// ConnectionString reaches the helper unchanged on this path.
        /// </summary>
        public Model.Ixmefen_TitleListField_Run GetModel(Guid fldUId)
        {
            return GetModel(fldUId, ConnectionString);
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
            return Query(start, limit, strWhere, ConnectionString);
        }
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        public DataRow GetDataRow(Guid fldUId)
        {
            return GetDataRow(fldUId, ConnectionString);
        }
        public DataSet GetDataSet(Guid fldUId)
        {
            return GetDataSet(fldUId, ConnectionString);
        }
        public SqlDataReader GetReader(Guid fldUId)
        {
            return GetReader(fldUId, ConnectionString);
        }
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        public SqlDataReader GetReader_byReport_EntId(int report_EntId)
        {
            return GetReader_byReport_EntId(report_EntId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byReport_EntId(int report_EntId)
        {
            return GetDataRowS_byReport_EntId(report_EntId, ConnectionString);
        }
        public DataSet GetDataSet_byReport_EntId(int report_EntId)
        {
            return GetDataSet_byReport_EntId(report_EntId, ConnectionString);
        }
        public Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetModelList_byReport_EntId(int report_EntId)
        {
            return GetModelList_byReport_EntId(report_EntId, ConnectionString);
        }
        public bool DeleteAll_byReport_EntId(int report_EntId)
        {
            return DeleteAll_byReport_EntId(report_EntId, ConnectionString);
        }
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId, ConnectionString);
        }
        public DataRow[] GetDataRowS_byEntId(int entId)
        {
            return GetDataRowS_byEntId(entId, ConnectionString);
        }
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }
        public Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetModelList_byEntId(int entId)
        {
            return GetModelList_byEntId(entId, ConnectionString);
        }
        public bool DeleteAll_byEntId(int entId)
        {
            return DeleteAll_byEntId(entId, ConnectionString);
        }

        #endregion
	
		#region  ExtensionMethod
        #region Get From Cache By PK
		#region 静态方法

		/// <summary>
        /// 根据主键从缓存获取实体对象
        /// </summary>
        public static Model.Ixmefen_TitleListField_Run GetIxmefen_TitleListField_RunModel(Guid fldUId)
		{
            // Looks the key up in the cached table and converts the row. A key not found in the
            // cache gives null, because ConvertToObj returns null for a null row.
            return ConvertToObj(Get_Ixmefen_TitleListField_Run_byKeyField(fldUId));
		}

		/// <summary>
        /// 获取数据集列表
        /// </summary>
		public static DataTable GetAll_Ixmefen_TitleListField_Run()
		{
            // The whole table is cached under the key "/Ixmefen_TitleListField_Run" and shared by
            // every caller. Get_Ixmefen_TitleListField_Run_byKeyField reads and fills the same
            // key.
            DataTable dtCache = Cache.Caches.GetCache("/Ixmefen_TitleListField_Run") as DataTable;
			if (dtCache == null)
			{
                // On a miss the full table is loaded through DbHelperSQL's default connection, in
                // the same order as OrderByStr. There is no connection string argument on this
                // path.
                DataSet ds = DbHelperSQL.Query(@"SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_TitleListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
				// 43200 is passed as the third argument of AddIntoCache. None of the write methods
				// in this class touch this cache entry, so rows written through Add, Update or
				// Delete are not seen by the cache-based methods while the entry is present.
				Cache.Caches.AddIntoCache("/Ixmefen_TitleListField_Run", ds.Tables[0], 43200);
				dtCache = ds.Tables[0];
			}
			return dtCache;
		}
        /// <summary>
        /// 根据主键(对应客户端保存的FldUId字段)获取对应的DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_TitleListField_Run_byKeyField(Guid fldUId)
        {
            // Repeats the load-on-miss logic of GetAll_Ixmefen_TitleListField_Run with the same
            // cache key and query.
            DataTable dtCache = Cache.Caches.GetCache("/Ixmefen_TitleListField_Run") as DataTable;
            if (dtCache == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [FldId],[FldUId],[Report_EntId],[EntId],[EntUId],[DBFieldId],[FieldName],[FieldNO],[ColumnTypeId],[FieldDataType],[FieldDataTypeId],[FieldTypeId],[TotalUp],[SystemVariable],[CalculateFormula],[FrontHtml],[BeforeHtml],[LastHtml],[RowIndex],[TableIndex],[Parent_RowIndex],[Parent_TableIndex],[HaveChildEntity],[SameRowChildEntId]   FROM [Ixmefen_TitleListField_Run]   order by  Report_EntId  asc,FieldNO  asc ");
                Cache.Caches.AddIntoCache("/Ixmefen_TitleListField_Run", ds.Tables[0], 43200);
                dtCache = ds.Tables[0];
            }
            if (dtCache == null) return null;
            // The key is matched with a DataTable filter expression, with the GUID written as a
            // quoted string. Only the first matching row is returned.
            DataRow[] drs = dtCache.Select("FldUId='" + fldUId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];

            return null;
        }

        /// <summary>
        /// 根据查询字符串返回所有匹配的结果(怕内存泄漏所以缓存看是否为NULL再考虑从数据库获取)
        /// </summary>
        public static DataRow[] Get_Ixmefen_TitleListField_Run_BystrWhere(string strWhere)
        {
            // The filter is a DataTable.Select expression evaluated in memory against the cached
            // rows, not SQL sent to the server, though it is cleaned with the same helper.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理
            DataTable dt = GetAll_Ixmefen_TitleListField_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        #region GetAllModel_ByWhere

        /// <summary>
        /// 根据查询字符串返回所有匹配的结果对象
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside
            // Get_Ixmefen_TitleListField_Run_BystrWhere before the cached rows are filtered. The
            // result list follows the cached order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);//安全处理
            DataRow[] drs = Get_Ixmefen_TitleListField_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }

        #endregion
        #region byReport_EntId

        #region DataRow
        /// <summary>
        /// 根据客户的主键获取记录(返回DataRow)
        /// </summary>
        public static DataRow[] Get_Ixmefen_TitleListField_Run_byReport_EntId(int report_EntId)
        {
            // Builds the filter by concatenating the int, so report_EntId 7 gives
            // "[Report_EntId]=7". As an int it cannot carry any other text.
            return Get_Ixmefen_TitleListField_Run_BystrWhere("[Report_EntId]=" + report_EntId);
        }
        #endregion

        #region Obj
        /// <summary>
        /// 根据客户的主键获取实体对象
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetAllModel_ByReport_EntId(int report_EntId)
        {
            // Converts the cached rows for the report key into models. This relies on the filter
            // call returning an array, which holds while the cached table is not null.
            DataRow[] drs = Get_Ixmefen_TitleListField_Run_byReport_EntId(report_EntId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region "DataTable"

        /// <summary>
        /// Clone copies only the schema, and ImportRow copies each matching row into it. The
        /// returned table is therefore separate from the cached one, and changes to it do not reach
        /// the cache.
        /// </summary>
        public static DataTable GetDataTable_ByReport_EntId(int report_EntId)
        {
            DataTable dt = GetAll_Ixmefen_TitleListField_Run();
            DataTable newDt = dt.Clone();
            // The filter is built from the int alone and goes straight to Select, without
            // RemoveUnSafeOfSql.
            DataRow[] drs = dt.Select("[Report_EntId]=" + report_EntId);
            foreach (DataRow dr in drs)
            {
                newDt.ImportRow(dr);
            }
            return newDt;
        }

        #endregion
        #endregion


        #region byEntId

        #region DataRow
        /// <summary>
        /// 根据客户的主键获取记录(返回DataRow)
        /// </summary>
        public static DataRow[] Get_Ixmefen_TitleListField_Run_byEntId(int entId)
        {
            // Same as the Report_EntId form, for example entId 3 gives "[EntId]=3", evaluated
            // against the cached rows.
            return Get_Ixmefen_TitleListField_Run_BystrWhere("[EntId]=" + entId);
        }
        #endregion

        #region Obj
        /// <summary>
        /// 根据客户的实体主键获取实体对象
        /// </summary>
        public static Common.Generic.List<Model.Ixmefen_TitleListField_Run> GetAllModel_ByEntId(int entId)
        {
            // Converts the cached rows for the EntId into models in cached order.
            DataRow[] drs = Get_Ixmefen_TitleListField_Run_byEntId(entId);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion

        #region "DataTable"

        /// <summary>
        /// Like GetDataTable_ByReport_EntId, returns a separate table holding copies of the cached
        /// rows for one EntId.
        /// </summary>
        public static DataTable GetDataTable_ByEntId(int entId)
        {
            DataTable dt = GetAll_Ixmefen_TitleListField_Run();
            DataTable newDt = dt.Clone();
            DataRow[] drs = dt.Select("[EntId]=" + entId);
            foreach (DataRow dr in drs)
            {
                newDt.ImportRow(dr);
            }
            return newDt;
        }

        #endregion
        #endregion

		#endregion
		#endregion
		#endregion
    }
}
