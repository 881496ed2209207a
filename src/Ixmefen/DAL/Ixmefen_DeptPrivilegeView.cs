/*
 * Data access for the Ixmefen_DeptPrivilegeView view. Static methods build SELECT, INSERT, UPDATE
 * and DELETE text over the view's 17 columns, send it through DbHelperSQL, and turn the returned
 * DataRows into Ixmefen.Model entities through ConvertToObj. Most static methods take a connection
 * string and call the DbHelperSQL overload that accepts it when it is neither null nor empty;
 * otherwise they call the overload without one. Instance methods repeat the static API and pass
 * the ConnectionString field in. A cache section loads the whole view once into
 * Ixmefen.Cache.Caches and filters it in memory. The parameter builders depend on one fixed
 * positional order of the 17 parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Common.Generic;
namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_DeptPrivilegeView
	/// </summary>
	public class Ixmefen_DeptPrivilegeView
	{
        /// <summary>
        /// Appended as is by Query(start, limit, strWhere, conn). The leading and trailing spaces
        /// let it join the text before it without extra separators. The paging subquery there
        /// hard-codes the same ordering, and the two must stay identical.
        /// </summary>
        public const string OrderByStr = " order by [DeptPrivilegeId] asc ";
        /// <summary>
        /// Key column name. It is used by GetMaxId, by the paging subqueries, by Query_page and by
        /// ConvertToObj when reading the key from a row.
        /// </summary>
        public const string KeyField = "DeptPrivilegeId";
        /// <summary>
        /// Used by GetMaxId, GetCount, both field and where Exists forms, Query_page and the cache
        /// key. Many SQL strings below repeat the view name literally, so renaming means changing
        /// both places.
        /// </summary>
        public const string TableName = "Ixmefen_DeptPrivilegeView";

        #region  Method

        /// <summary>
        /// 设置对象的数据库连接字符串
        /// </summary>
        public string ConnectionString = "";
        /// <summary>
        /// Leaves ConnectionString empty, so every instance method passes "" on and the static
        /// methods take their overloads without a connection argument.
        /// </summary>
        public Ixmefen_DeptPrivilegeView()
        {
            ConnectionString = "";
        }
        /// <summary>
        /// Stores the caller's connection string. A null value is tested the same way as an empty
        /// one, so it also leads to the overloads without a connection argument.
        /// </summary>
        public Ixmefen_DeptPrivilegeView(string connectionString)
        {
            ConnectionString =connectionString;
        }
        /// <summary>
        /// 得到数据库中的最大编号，如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // Only the connection choice happens here; DbHelperSQL.GetMaxId works out the value
            // from KeyField and TableName.
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// 得到数据条数跟Where条件相关，如果指定的连接为空，则默认为系统设置的配置文件中的连接,strWhere为空返回全表数据条数
        /// </summary>
        public static int GetCount(string strWhere,string myConnectionString)
        {
            // The count is taken as the number of rows in the first returned table. The full
            // matching row set is read back and counted on the client, rather than counted by the
            // server.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+" from ["+TableName+"]" );
            // The clause is run through RemoveUnSafeOfSql first and is then appended after " where
            // " only when it is non-blank after trimming. An all-space strWhere therefore counts
            // the whole view.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }

            DataSet ds=null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
            // Assumes DbHelperSQL returned a DataSet with at least one table.
            return ds.Tables[0].Rows.Count;
        }
         /// <summary>
        /// 是否存在该记录,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool Exists(int deptPrivilegeId,string myConnectionString)
        {
            // The key goes in as a typed int parameter, so the id is bound and never concatenated
            // into the text. The result is whatever DbHelperSQL.Exists decides from the count(1)
            // value.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_DeptPrivilegeView]");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId " );
		SqlParameter[] parameters = {
			new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)           };
            parameters[0].Value = deptPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 根据指定的字段名和值，判断是否存在,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool Exists( bool isInt,string fieldName,  string  fieldValue,  string myConnectionString) 
        {
            // The column name and the value go through separate cleaning helpers before
            // DbHelperSQL.Exists puts them together with TableName. isInt is handed through
            // unchanged.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue); 
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// This overload takes no connection string. It always uses the connection from
        /// ConnectString.GetConnectionString_ByWebConfig, whatever an instance's ConnectionString
        /// holds.
        /// </summary>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }
        

 #region 对数据实体及查询操作

        /// <summary>
        /// 得到一个对象实体,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptPrivilegeView GetModel(int deptPrivilegeId,string myConnectionString)
        {
            // top 1 caps the result at one row even though the key filter already targets a single
            // record.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  from [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId " );
		SqlParameter[] parameters = {
			new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)           };
            parameters[0].Value = deptPrivilegeId;

            // This placeholder instance is never returned. It is replaced by ConvertToObj's
            // result, or the method returns null.
            Ixmefen.Model.Ixmefen_DeptPrivilegeView model=new Ixmefen.Model.Ixmefen_DeptPrivilegeView();
            DataSet ds;
            // Unlike its siblings, this method has no null or empty check. The connection string
            // is handed straight to the three-argument Query overload, so an empty value reaches
            // DbHelperSQL as is.
            ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            // A null DataSet, a DataSet with no tables and an empty first table all lead to null,
            // so callers only have to test the result for null.
            if(ds!=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
        /// 获得数据列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet GetList(string strWhere,string myConnectionString)
        {
            // Plain list query without an ORDER BY, so the row order is left to the server. The
            // where text is cleaned and appended only when Utils.StrIsNullOrEmpty reports it as
            // non-empty.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet GetList(string strWhere,string myConnectionString,params SqlParameter[] cmdParms)
        {
            // Same query, but cmdParms go along with it. That lets strWhere use @ placeholders, as
            // GetDataRowS_byDeptId does with "[DeptId]=@DeptId".
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(),cmdParms);
        }

        /// <summary>
        /// Projection form. strFields replaces the column list, and strOrderBy must omit the
        /// keyword because " Order by " is added here. For example, "[DeptId],[DeptName]",
        /// "[CompanyId]=3" and "[DeptOrder] asc" give "select [DeptId],[DeptName] FROM
        /// [Ixmefen_DeptPrivilegeView] where [CompanyId]=3 Order by [DeptOrder] asc".
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            StringBuilder strSql=new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select "+strFields);
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if(!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy );
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet GetList(int n,string strWhere,string myConnectionString)
        {
            // n is written into the text through ToString, so n=10 gives "select top 10". No ORDER
            // BY is added, so which rows come back is up to the server.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select top "+n.ToString()+"  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得实体对象列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null, not an empty list, when nothing matches or the DataSet is missing.
            // Callers must check for null before iterating.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            // Select() with no filter returns every row of the table as an array, in table order.
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }



        /// <summary>
        /// 根据分页查询信息,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // Key-based paging in ascending key order. start is the number of rows to skip and
            // limit is the page size. A negative start is treated as 0.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if( start < 0)
                start = 0;
            StringBuilder strSql=new StringBuilder();
            // First page: just the top limit rows of the filtered set, using the same ordering as
            // the later pages.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages: the inner query takes the first start keys of the filtered set in
                // ascending order and finds their maximum. The outer query takes the next limit
                // rows with a larger key. For example, with start=20 and limit=10, if the 20th key
                // is 57, the rows returned are the first 10 matching ones with a key above 57,
                // which are rows 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
                strSql.Append("  where ["+Ixmefen_DeptPrivilegeView.KeyField +"]> ");
                strSql.Append(" (select max (["+Ixmefen_DeptPrivilegeView.KeyField +"]) from ");
			    strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" ["+Ixmefen_DeptPrivilegeView.KeyField+"] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied twice. Inside, a derived table filter_table decides
                    // which keys count as skipped; outside, " and (...)" makes sure the returned
                    // rows also match.
                    strSql.Append(" (select * from [Ixmefen_DeptPrivilegeView] where "+ strWhere +") as filter_table "  );
                }
                else
                    strSql.Append(" [Ixmefen_DeptPrivilegeView] ");
                // This inner ordering must match OrderByStr. Otherwise the maximum skipped key
                // would not line up with the outer ordering, and pages would overlap or leave
                // gaps.
                strSql.Append(" order by [DeptPrivilegeId] asc) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据分页查询信息,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            // strSort is appended as is after the where clause, both inside the subquery and
            // outside. The caller must therefore pass the whole clause including its keyword, for
            // example " order by [DeptOrder] asc".
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if( start < 0)
                start = 0;
            StringBuilder strSql=new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
                // First page: the top limit rows ordered by strSort.
                if (strWhere.Trim()!= "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(" "+  strSort );
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
                // Later pages exclude the keys of the first start rows in strSort order with "not
                // in". For example, start=20 and limit=10 return the top 10 rows whose key is not
                // among those first 20 keys.
                strSql.Append("  where ["+Ixmefen_DeptPrivilegeView.KeyField +"] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" ["+Ixmefen_DeptPrivilegeView.KeyField +"] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // Inside the subquery the filter is applied directly to the view, so the
                    // skipped keys come from the same filtered set that the outer " and (...)"
                    // restricts.
                    strSql.Append("  [Ixmefen_DeptPrivilegeView] where "+ strWhere );
                }
                else
                    strSql.Append(" [Ixmefen_DeptPrivilegeView] ");

                // The closing parenthesis of the "not in" subquery follows its sort clause. The
                // same strSort is then repeated for the outer query.
                strSql.Append(" "+  strSort + ") " );
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" "+  strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据分页查询信息,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Same "not in" paging as the sorted Query overload, but the order is fixed to
            // descending key. With start=0 and limit=5 it returns the five highest DeptPrivilegeId
            // values that match the filter.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if( start < 0)
                start = 0;
            StringBuilder strSql=new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
                if (strWhere.Trim()!= "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // Descending key order on the first page, to match the subquery of the later
                // pages.
                strSql.Append("  order by  [DeptPrivilegeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
                strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
                // For example, start=10 and limit=10 drop the 10 highest matching keys and return
                // the next 10, still in descending order.
                strSql.Append("  where ["+Ixmefen_DeptPrivilegeView.KeyField +"] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" ["+Ixmefen_DeptPrivilegeView.KeyField +"] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_DeptPrivilegeView] where "+ strWhere );
                }
                else
                    strSql.Append(" [Ixmefen_DeptPrivilegeView] ");

                // The subquery's descending order decides which keys are skipped; the outer ORDER
                // BY must stay the same for pages to follow on from each other.
                strSql.Append(" order by  [DeptPrivilegeId] desc) " );
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by "+ ("["+Ixmefen_DeptPrivilegeView.KeyField+"] desc"));
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
	    {
            // Both the condition and the order text are cleaned here, before
            // DbHelperSQL.Query_page builds the paged query from KeyField, the fixed column list
            // and TableName. The four ref counters reach the caller with whatever values
            // Query_page assigns to them. The connection string is handed through without the
            // empty check.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            return Ixmefen.DBUtility.DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, " [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] ", TableName, sqlCondition, sqlOrderby, myConnectionString);
        }


        /// <summary>
        /// 得到一行数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataRow GetDataRow(int deptPrivilegeId,string myConnectionString)
        {
            // Single-row lookup by key through Query_FirstRow, which returns a DataRow instead of
            // a DataSet.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId " );
		SqlParameter[] parameters = {
			new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = deptPrivilegeId;


            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得数据列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet GetDataSet(int deptPrivilegeId,string myConnectionString)
        {
            // Same key lookup as GetDataRow, but the whole DataSet goes back to the caller.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId");
		SqlParameter[] parameters = {
			new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = deptPrivilegeId;
            
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static SqlDataReader GetReader(int deptPrivilegeId,string myConnectionString)
        {
            // Key lookup that returns a SqlDataReader. The caller should close or dispose the
            // reader when done.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId");
		SqlParameter[] parameters = {
			new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)			};
            parameters[0].Value = deptPrivilegeId;

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(),parameters);
        }
        
        /// <summary>
        /// 得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere,string myConnectionString)
        {
            // The where text is cleaned before it is tested with Trim and appended. A blank clause
            // reads the whole view through the reader.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString());
        }


#endregion  ExtensionMethod
 #region 对象转换

        /// <summary>
        /// 由一行数据得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptPrivilegeView ConvertToObj(DataRow dr)
        {
            // A null row maps to null. Columns are read by name, so the row must contain all 17
            // columns; rows from the projection form of GetList with fewer fields make the DataRow
            // indexer throw. String columns become "" for DBNull, since DBNull.ToString() returns
            // an empty string.
            if (dr == null)
                return null;
            Ixmefen.Model.Ixmefen_DeptPrivilegeView model = new Ixmefen.Model.Ixmefen_DeptPrivilegeView();
            // Integer columns go through text: the value is turned into a string, trimmed, then
            // parsed by TypeConverter.StrToInt.
            model.DeptPrivilegeId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
            model.UserId = TypeConverter.StrToInt(dr["UserId"].ToString().Trim());
            model.DeptId = TypeConverter.StrToInt(dr["DeptId"].ToString().Trim());
            model.DeptCode = dr["DeptCode"].ToString().Trim();
            model.DeptName = dr["DeptName"].ToString().Trim();
            model.CompanyId = TypeConverter.StrToInt(dr["CompanyId"].ToString().Trim());
            model.DeptOrder = TypeConverter.StrToInt(dr["DeptOrder"].ToString().Trim());
            model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
            model.Telephone = dr["Telephone"].ToString().Trim();
            model.PostalCode = dr["PostalCode"].ToString().Trim();
            model.Address = dr["Address"].ToString().Trim();
            model.Email = dr["Email"].ToString().Trim();
            model.URL = dr["URL"].ToString().Trim();
            model.Accounts = dr["Accounts"].ToString().Trim();
            model.Principal = dr["Principal"].ToString().Trim();
            model.Remark = dr["Remark"].ToString().Trim();
            model.PrivilegeRemark = dr["PrivilegeRemark"].ToString().Trim();
            return model;
        }

        /// <summary>
        /// 由DataRow数组得到对象实体列表
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // One entity per row, in array order. An empty array gives an empty list. The ref
            // parameter is only read, never reassigned.
            List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> modelList = new List<Ixmefen.Model.Ixmefen_DeptPrivilegeView>();
            for (int i = 0; i < drs.Length; i++)
            {
                Ixmefen.Model.Ixmefen_DeptPrivilegeView model = ConvertToObj(drs[i]);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        /// 根据一个数据实体对象返回参数数组
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_DeptPrivilegeView model)
        {
            // The 17 parameters are placed in a fixed column order, index 0 to 16, and the values
            // below are set by index. Any change to this order must be made here, in
            // GetSqlCommand_AddParameters and in GetSqlCommand_SetParameters together. A size of
            // -1 on Remark and PrivilegeRemark tells SqlClient the column is varchar(max).
            SqlParameter[] parameters = {
                    new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4),
                    new SqlParameter("@UserId", SqlDbType.Int,4),
                    new SqlParameter("@DeptId", SqlDbType.Int,4),
                    new SqlParameter("@DeptCode", SqlDbType.VarChar,50),
                    new SqlParameter("@DeptName", SqlDbType.VarChar,50),
                    new SqlParameter("@CompanyId", SqlDbType.Int,4),
                    new SqlParameter("@DeptOrder", SqlDbType.Int,4),
                    new SqlParameter("@ParentId", SqlDbType.Int,4),
                    new SqlParameter("@Telephone", SqlDbType.VarChar,50),
                    new SqlParameter("@PostalCode", SqlDbType.VarChar,50),
                    new SqlParameter("@Address", SqlDbType.VarChar,50),
                    new SqlParameter("@Email", SqlDbType.VarChar,50),
                    new SqlParameter("@URL", SqlDbType.VarChar,50),
                    new SqlParameter("@Accounts", SqlDbType.VarChar,50),
                    new SqlParameter("@Principal", SqlDbType.VarChar,50),
                    new SqlParameter("@Remark", SqlDbType.VarChar,-1),
                    new SqlParameter("@PrivilegeRemark", SqlDbType.VarChar,-1)};
            // Values are copied from the model by position, matching the declaration order above:
            // index 0 is the key and indexes 15 and 16 are the two remark columns.
            parameters[0].Value = model.DeptPrivilegeId;
            parameters[1].Value = model.UserId;
            parameters[2].Value = model.DeptId;
            parameters[3].Value = model.DeptCode;
            parameters[4].Value = model.DeptName;
            parameters[5].Value = model.CompanyId;
            parameters[6].Value = model.DeptOrder;
            parameters[7].Value = model.ParentId;
            parameters[8].Value = model.Telephone;
            parameters[9].Value = model.PostalCode;
            parameters[10].Value = model.Address;
            parameters[11].Value = model.Email;
            parameters[12].Value = model.URL;
            parameters[13].Value = model.Accounts;
            parameters[14].Value = model.Principal;
            parameters[15].Value = model.Remark;
            parameters[16].Value = model.PrivilegeRemark;
            return parameters;
        }
        /// <summary>
        /// 根据一个用户指定的字符串生成Insert插入命令
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Caller-supplied text is used unchanged when it is non-blank. Such text has to use
            // the @names produced by GetSqlParameter. Null or blank text selects the default
            // insert, which lists all 17 columns including DeptPrivilegeId.
            if (strSQL == null || strSQL.Trim() == "")
                // 根据Dcx_DeptPrivilegeView实体类生成对应的Insert插入动态字符串命令。
                strSQL = "\n Insert into Ixmefen_DeptPrivilegeView ( \n "+"[DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark]"+" \n) values ("+"\n "+"@DeptPrivilegeId,@UserId,@DeptId,@DeptCode,@DeptName,@CompanyId,@DeptOrder,@ParentId,@Telephone,@PostalCode,@Address,@Email,@URL,@Accounts,@Principal,@Remark,@PrivilegeRemark"+" \n) \n  ";

            // A new StringBuilder is returned each time, so callers may append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 根据一个用户指定的字符串生成Update命令
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets the 16 non-key columns and matches the row with
            // @DeptPrivilegeId. It uses the same 17-parameter array as the insert, so no extra
            // parameter is needed for the key.
            if (strSQL == null || strSQL.Trim() == "")
                // 根据Dcx_DeptPrivilegeView实体类生成对应的Update更新动态字符串命令。
                strSQL = "update Ixmefen_DeptPrivilegeView set "+"[UserId]=@UserId,[DeptId]=@DeptId,[DeptCode]=@DeptCode,[DeptName]=@DeptName,"+"\n"+"[CompanyId]=@CompanyId,[DeptOrder]=@DeptOrder,[ParentId]=@ParentId,[Telephone]=@Telephone,[PostalCode]=@PostalCode,"+"\n"+"[Address]=@Address,[Email]=@Email,[URL]=@URL,[Accounts]=@Accounts,[Principal]=@Principal,"+"\n"+"[Remark]=@Remark,[PrivilegeRemark]=@PrivilegeRemark"+"\n"+" where [DeptPrivilegeId]=@DeptPrivilegeId";
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 根据一个Model对象和Insert字符串批量组合出CommandInfo清单,以方便事务处理
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_DeptPrivilegeView modelObj, string strInsertSQL)
        {
            // Wraps a single insert command in a list for DbHelperSQL's CommandInfo batches. This
            // insert uses the two-argument CommandInfo constructor, while the update and delete
            // builders also pass EffentNextType.WhenHaveContine.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }
        /// <summary>
        /// 根据一个Model对象和Update字符串批量组合出CommandInfo清单,以方便事务处理
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_DeptPrivilegeView modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            // The update CommandInfo carries EffentNextType.WhenHaveContine, unlike the insert
            // built above.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));

            return cmdList;
        }

        /// <summary>
        /// 根据Model对象生成SqlCommand对象
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_DeptPrivilegeView model)
        {
            // The order matters. AddParameters clears the command and creates the 17 typed
            // parameters, and only then can SetParameters fill them by index. Both steps always
            // report true. Because cmd is passed by ref, a null command is replaced and the caller
            // receives the new instance.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 根据Model对象生成SqlCommand对象参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DeptPrivilegeView model)
        {
            // A command created here has no text or connection; the caller has to set both before
            // running it.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first means a command can be prepared again for another model without its
            // parameter list growing to 34.
            cmd.Parameters.Clear();
                    cmd.Parameters.Add(new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@UserId", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@DeptId", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@DeptCode", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@DeptName", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@CompanyId", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@DeptOrder", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int,4));
                    cmd.Parameters.Add(new SqlParameter("@Telephone", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@PostalCode", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@Email", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@URL", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@Accounts", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@Principal", SqlDbType.VarChar,50));
                    cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,-1));
                    cmd.Parameters.Add(new SqlParameter("@PrivilegeRemark", SqlDbType.VarChar,-1));
            return true;
        }

        /// <summary>
        /// 根据Model对象生成SqlCommand对象参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_DeptPrivilegeView model)
        {
            // Relies on the positions created by GetSqlCommand_AddParameters. Calling this on a
            // command prepared some other way would put values into the wrong parameters or fail
            // on a missing index.
            cmd.Parameters[0].Value = model.DeptPrivilegeId;
            cmd.Parameters[1].Value = model.UserId;
            cmd.Parameters[2].Value = model.DeptId;
            cmd.Parameters[3].Value = model.DeptCode;
            cmd.Parameters[4].Value = model.DeptName;
            cmd.Parameters[5].Value = model.CompanyId;
            cmd.Parameters[6].Value = model.DeptOrder;
            cmd.Parameters[7].Value = model.ParentId;
            cmd.Parameters[8].Value = model.Telephone;
            cmd.Parameters[9].Value = model.PostalCode;
            cmd.Parameters[10].Value = model.Address;
            cmd.Parameters[11].Value = model.Email;
            cmd.Parameters[12].Value = model.URL;
            cmd.Parameters[13].Value = model.Accounts;
            cmd.Parameters[14].Value = model.Principal;
            cmd.Parameters[15].Value = model.Remark;
            cmd.Parameters[16].Value = model.PrivilegeRemark;
            return true;
        }
#endregion ConvertObj

        #region 对象Command对象支持


        /// <summary>
        /// 返回一个删除记录的List
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int deptPrivilegeId)
        {
            // Single delete-by-key command wrapped in a list, so it can be combined with other
            // CommandInfo lists in one batch.
            System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> cmdList = new System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo>();
            cmdList.Add(Ixmefen_DeptPrivilegeView.GetCommandInfo_Delete(deptPrivilegeId));
            return cmdList;
        }
        /// <summary>
        /// 返回一个生成添加记录的Command
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_DeptPrivilegeView modelObj, string strInsertSQL)
        {
            // Same command as GetSqlCmdList_Insert builds, returned alone instead of in a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 返回一个生成更新记录的Command
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_DeptPrivilegeView modelObj, string strUpdateSQL)
        {
            // Non-list form of GetSqlCmdList_Update, with the same EffentNextType.WhenHaveContine
            // flag.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 返回一个生成删除记录的Command
        /// </summary>
        public static Ixmefen.DBUtility.CommandInfo GetCommandInfo_Delete(int deptPrivilegeId)
        {
            // Parameterised delete by key, packaged as a CommandInfo so it can join a DbHelperSQL
            // batch instead of running at once.
            string strSql = "delete  From [Ixmefen_DeptPrivilegeView]  where " + "[DeptPrivilegeId]=@DeptPrivilegeId" + " ";
            SqlParameter[] parameters = { new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)};
            parameters[0].Value = deptPrivilegeId;
            return new CommandInfo(strSql, parameters, EffentNextType.WhenHaveContine);

        }
        #endregion

        #region Ixmefen_DeptPrivilegeView扩展通用方法


        /// <summary>
        /// 增加一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DeptPrivilegeView model, string strAddSQL, string myConnectionString)
        {
            // A null DeptName returns -1 without touching the database; an empty string passes
            // this check. The same -1 is also returned when the scalar below is null, so callers
            // cannot tell the two cases apart.
            if (model.DeptName == null) return -1; //必填字段是否已填
            // Null or blank strAddSQL selects the default insert text, and the parameter array
            // matches it position for position.
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            //返回值是执行Command命令的Sql动态字符串给指定的连接字符串执行后影响数据库的行数,不带出参信息
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A non-null scalar is converted with Convert.ToInt32, which throws if the value is
            // not numeric.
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
        /// 增加一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_DeptPrivilegeView model, string myConnectionString)
        {
            // Passes null as the statement text, so the default insert from GetSqlString_Insert is
            // used.
            return Ixmefen_DeptPrivilegeView.Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DeptPrivilegeView model, string strUpdateSQL, string myConnectionString)
        {
            // Custom update text can refer to any of the 17 parameter names, because the full
            // array from GetSqlParameter is always attached.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_DeptPrivilegeView model, string myConnectionString)
        {
            // Null text selects the default update, which matches the row on DeptPrivilegeId.
            return Ixmefen_DeptPrivilegeView.Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 删除一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool Delete(int deptPrivilegeId,string myConnectionString)
	    {
            // Single-row delete with the key bound as an int parameter; the bool result comes from
            // DbHelperSQL.ExecuteNonQuery.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId " );
		SqlParameter[] parameters = {
			new SqlParameter("@DeptPrivilegeId", SqlDbType.Int,4)};
                parameters[0].Value = deptPrivilegeId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 批量删除数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool DeleteS(string strDeptPrivilegeIds,string myConnectionString)
		{
            // Null or empty input returns false without contacting the database.
            if (Utils.StrIsNullOrEmpty(strDeptPrivilegeIds))
                return false;

            // Ids are split on commas and blank entries are skipped, so "3, 7,,12" deletes 3, 7
            // and 12 one statement at a time. A non-numeric token such as "a" makes int.Parse
            // throw FormatException at that point in the loop.
            string[] strSelect = strDeptPrivilegeIds.Split(',');
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [DeptPrivilegeId]=@DeptPrivilegeId ");
            // A single parameter array is reused, and its value is overwritten before each
            // execution.
            SqlParameter[] parameters = { new SqlParameter("@DeptPrivilegeId", SqlDbType.Int, 4) };
            foreach (string svalue in strSelect)
            {
                if (svalue.Trim() == "") continue;
                parameters[0].Value = int.Parse(svalue.Trim());

                if (myConnectionString != null && myConnectionString != "")
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // true is returned once the loop finishes; the result of each ExecuteNonQuery call is
            // discarded.
            return true;
            
		}

        /// <summary>
        /// 批量删除所有数据记录
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
	    {
            // A delete with no where clause, so every row visible through the view is targeted.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_DeptPrivilegeView] ");
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString(),myConnectionString);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }
#endregion

        #region 扩展方法


#region 多表查询


#endregion  多表查询


#region Foreign_deptId


        /// <summary>
        /// 使用Foreign_deptId得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static SqlDataReader GetReader_byDeptId(int deptId,string myConnectionString)
        {
            // Rows for one DeptId through a SqlDataReader. The parameter is declared without a
            // size, which is fine for an Int.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [DeptId]=@DeptId");

            SqlParameter[] parameters = {
                        new SqlParameter("@DeptId", SqlDbType.Int)};
            parameters[0].Value = deptId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 使用Foreign_deptId得到一个DataRow数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataRow[] GetDataRowS_byDeptId(int deptId,string myConnectionString)
		{
            // Uses the parameterised GetList overload with the placeholder "[DeptId]=@DeptId".
            SqlParameter[] parameters = {
                        new SqlParameter("@DeptId", SqlDbType.Int)};
                    parameters[0].Value = deptId;

            
            DataSet ds = Ixmefen_DeptPrivilegeView.GetList("[DeptId]=@DeptId",myConnectionString,parameters);
            DataRow[] drs = null;
            // Gives null when there is no DataSet or table, and an empty array when the dept has
            // no rows.
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 使用Foreign_deptId得到一个DataSet数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet GetDataSet_byDeptId(int deptId,string myConnectionString)
		{
            SqlParameter[] parameters = {
                        new SqlParameter("@DeptId", SqlDbType.Int)};
                    parameters[0].Value = deptId;
		    
            // Same filtered query as GetDataRowS_byDeptId, but returns the DataSet without
            // extracting rows.
            return Ixmefen_DeptPrivilegeView.GetList("[DeptId]=@DeptId", myConnectionString, parameters);
		}

        /// <summary>
        /// 使用Foreign_deptId得到一个List<Model.Ixmefen_DeptPrivilegeView> ,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetModelList_byDeptId(int deptId,string myConnectionString)
        {
            // The row array goes straight to ConvertObjToEntityList, so the entity list keeps the
            // order the rows came back in.
            DataRow[] drs = GetDataRowS_byDeptId(deptId,myConnectionString);
            return  Ixmefen_DeptPrivilegeView.ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 使用Foreign_deptId删除相应的记录,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool DeleteAll_byDeptId(int deptId,string myConnectionString)
        {
                // Deletes every row for the given DeptId in one statement.
                var sqlDel = new StringBuilder();
                sqlDel.Append("delete  From [Ixmefen_DeptPrivilegeView] ");
                sqlDel.Append(" where [DeptId]=@DeptId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DeptId", SqlDbType.Int)};
			parameters[0].Value = deptId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(sqlDel.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(sqlDel.ToString(), parameters);
        }
        /// <summary>
        /// 使用Foreign_deptId返回删除该对象的Sql命令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byDeptId(int deptId)
        {
                // Delete-by-dept packaged as a CommandInfo with EffentNextType.WhenHaveContine,
                // for use inside a batch.
                string SQL_Delete_byDeptId = "delete  From [Ixmefen_DeptPrivilegeView]  where " + "[DeptId]" + "=@DeptId" + " ";
                SqlParameter[] parameters = { new SqlParameter("@DeptId", SqlDbType.Int)};
				  parameters[0].Value = deptId;
                return new CommandInfo(SQL_Delete_byDeptId, parameters, EffentNextType.WhenHaveContine);
        }
#endregion



#region Foreign_userId


        /// <summary>
        /// 使用Foreign_userId得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static SqlDataReader GetReader_byUserId(int userId,string myConnectionString)
        {
            // Same as GetReader_byDeptId, filtering on UserId instead.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark] "+"  ");
            strSql.Append(" FROM [Ixmefen_DeptPrivilegeView] ");
            strSql.Append(" where [UserId]=@UserId");

            SqlParameter[] parameters = {
                        new SqlParameter("@UserId", SqlDbType.Int)};
            parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 使用Foreign_userId得到一个DataRow数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataRow[] GetDataRowS_byUserId(int userId,string myConnectionString)
		{
            // Filters through the parameterised GetList overload. Null is returned when no DataSet
            // or table comes back, and an empty array when the user has no rows.
            SqlParameter[] parameters = {
                        new SqlParameter("@UserId", SqlDbType.Int)};
                    parameters[0].Value = userId;

            
            DataSet ds = Ixmefen_DeptPrivilegeView.GetList("[UserId]=@UserId",myConnectionString,parameters);
            DataRow[] drs = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                drs = ds.Tables[0].Select();
            }
            return drs;
        }

        /// <summary>
        /// 使用Foreign_userId得到一个DataSet数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static DataSet GetDataSet_byUserId(int userId,string myConnectionString)
		{
            SqlParameter[] parameters = {
                        new SqlParameter("@UserId", SqlDbType.Int)};
                    parameters[0].Value = userId;
		    
            // DataSet form of the UserId filter, sharing the GetList path with
            // GetDataRowS_byUserId.
            return Ixmefen_DeptPrivilegeView.GetList("[UserId]=@UserId", myConnectionString, parameters);
		}

        /// <summary>
        /// 使用Foreign_userId得到一个List<Model.Ixmefen_DeptPrivilegeView> ,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetModelList_byUserId(int userId,string myConnectionString)
        {
            // Row order from GetDataRowS_byUserId is kept in the resulting list.
            DataRow[] drs = GetDataRowS_byUserId(userId,myConnectionString);
            return Ixmefen_DeptPrivilegeView.ConvertObjToEntityList(ref drs);
        }


        /// <summary>
        /// 使用Foreign_userId删除相应的记录,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public static bool DeleteAll_byUserId(int userId,string myConnectionString)
        {
                // Deletes every row for the given UserId with a single parameterised statement.
                var sqlDel = new StringBuilder();
                sqlDel.Append("delete  From [Ixmefen_DeptPrivilegeView] ");
                sqlDel.Append(" where [UserId]=@UserId ");
            SqlParameter[] parameters = {
					new SqlParameter("@UserId", SqlDbType.Int)};
			parameters[0].Value = userId;
            if (myConnectionString != null && myConnectionString != "")
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(sqlDel.ToString(), myConnectionString, parameters);
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(sqlDel.ToString(), parameters);
        }
        /// <summary>
        /// 使用Foreign_userId返回删除该对象的Sql命令
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete_byUserId(int userId)
        {
                // Delete-by-user as a CommandInfo with EffentNextType.WhenHaveContine.
                string SQL_Delete_byUserId = "delete  From [Ixmefen_DeptPrivilegeView]  where " + "[UserId]" + "=@UserId" + " ";
                SqlParameter[] parameters = { new SqlParameter("@UserId", SqlDbType.Int)};
				  parameters[0].Value = userId;
                return new CommandInfo(SQL_Delete_byUserId, parameters, EffentNextType.WhenHaveContine);
        }
#endregion

#endregion  ExtensionMethod
        #endregion

#region "ActiveRecord模式"

        /// <summary>
        /// 得到数据库中的最大编号，如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public int GetMaxId()
	    {
            // From here on, instance methods forward to the static versions with this object's
            // ConnectionString, so an instance made with the default constructor uses the
            // overloads without a connection argument.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 得到数据条数跟Where条件相关，如果指定的连接为空，则默认为系统设置的配置文件中的连接,strWhere为空返回全表数据条数
        /// </summary>
	    public int GetCount(string strWhere)
	    {
            // strWhere is passed on as is; the cleaning happens in the static GetCount.
            return GetCount(strWhere,ConnectionString);
        }

        /// <summary>
        /// 增加一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public int Add(Ixmefen.Model.Ixmefen_DeptPrivilegeView model)
	    {
            // Goes through Add(model, conn), which passes null statement text, so the default
            // insert and the DeptName check apply.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public bool Update(Ixmefen.Model.Ixmefen_DeptPrivilegeView model)
	    {
            // Uses the default update text through the two-argument static Update.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public bool Delete(int deptPrivilegeId)
	    {
            return Delete(deptPrivilegeId, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public bool DeleteS(string strDeptPrivilegeIds)
        {
            // Same comma-list rules as the static DeleteS: blanks are skipped and non-numeric
            // tokens throw.
            return DeleteS(strDeptPrivilegeIds, ConnectionString);
        }

        /// <summary>
        /// 批量删除所有数据记录
        /// </summary>
	    public bool DeleteAll()
	    {
            // Removes all rows over this instance's connection.
            return DeleteAll(ConnectionString);
        }



        /// <summary>
        /// 得到一个对象实体,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public Ixmefen.Model.Ixmefen_DeptPrivilegeView GetModel(int deptPrivilegeId)
	    {
            // Database lookup by key, not the cached lookup GetIxmefen_DeptPrivilegeViewModel
            // uses.
            return GetModel(deptPrivilegeId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public DataSet GetList(string strWhere)
	    {
            // Unordered list over this instance's connection.
            return GetList(strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataSet GetList(string strFields,string strWhere,string  strOrderBy)
        {
            // strOrderBy must omit the keyword, as in the static version.
            return GetList(strFields, strWhere, strOrderBy,ConnectionString);
        }

        /// <summary>
        /// 获得前几行数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Top-n rows with no ordering clause.
            return GetList(n, strWhere,ConnectionString);
        }

        /// <summary>
        /// 根据分页查询信息,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
	    public DataSet Query(int start, int limit, string strWhere)
	    {
            // Ascending key-based paging; start is the number of rows skipped.
            return Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 根据分页查询信息,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Descending key paging with "not in" exclusion.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
        /// <summary>
        /// 得到一行数据,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataRow GetDataRow(int deptPrivilegeId)
        {
            // Single DataRow by key, through Query_FirstRow.
            return GetDataRow(deptPrivilegeId, ConnectionString);
        }

        /// <summary>
        /// 获得数据列表,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataSet GetDataSet(int deptPrivilegeId)
        {
            // Key lookup returning the whole DataSet.
            return GetDataSet(deptPrivilegeId,ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public SqlDataReader GetReader(int deptPrivilegeId)
        {
            // The caller owns the returned reader and should close it.
            return GetReader(deptPrivilegeId,ConnectionString);
        }

        /// <summary>
        /// 得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            // A blank where clause reads the whole view.
            return GetReaderByWhere(strWhere,ConnectionString);
        }


      	#region 对象转换




        #endregion ConvertObj

        #region Ixmefen_DeptPrivilegeView扩展通用方法



  #region 扩展方法


#region 多表查询






#endregion  多表查询


#region Foreign_deptId

        /// <summary>
        /// 使用Foreign_deptId得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public SqlDataReader GetReader_byDeptId(int deptId)
        {
            // DeptId reader over this instance's connection.
            return GetReader_byDeptId(deptId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_deptId得到一个DataRow数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataRow[] GetDataRowS_byDeptId(int deptId)
        {
            // May return null when the query yields no DataSet.
            return GetDataRowS_byDeptId(deptId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_deptId得到一个DataSet数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataSet GetDataSet_byDeptId(int deptId)
        {
            // DeptId filter as a DataSet.
            return GetDataSet_byDeptId(deptId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_deptId得到一个List<Model.Ixmefen_DeptPrivilegeView> ,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetModelList_byDeptId(int deptId)
        {
             // DeptId rows as entities, kept in the order the query returned them.
             return GetModelList_byDeptId(deptId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_deptId删除相应的记录,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public bool DeleteAll_byDeptId(int deptId)
        {
            // Deletes every row for the dept over this instance's connection.
            return DeleteAll_byDeptId(deptId, ConnectionString);
	    }

#endregion


#region Foreign_userId

        /// <summary>
        /// 使用Foreign_userId得到一个SqlDataReader对象,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public SqlDataReader GetReader_byUserId(int userId)
        {
            // UserId reader over this instance's connection.
            return GetReader_byUserId(userId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_userId得到一个DataRow数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataRow[] GetDataRowS_byUserId(int userId)
        {
            // May return null when the query yields no DataSet.
            return GetDataRowS_byUserId(userId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_userId得到一个DataSet数组,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public DataSet GetDataSet_byUserId(int userId)
        {
            // UserId filter as a DataSet.
            return GetDataSet_byUserId(userId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_userId得到一个List<Model.Ixmefen_DeptPrivilegeView> ,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetModelList_byUserId(int userId)
        {
             // UserId rows as entities, kept in the order the query returned them.
             return GetModelList_byUserId(userId,ConnectionString);
        }

        /// <summary>
        /// 使用Foreign_userId删除相应的记录,如果指定的连接为空，则默认为系统设置的配置文件中的连接
        /// </summary>
        public bool DeleteAll_byUserId(int userId)
        {
            // Deletes every row for the user over this instance's connection.
            return DeleteAll_byUserId(userId, ConnectionString);
	    }

#endregion


#endregion  ExtensionMethod




        //静态方法不能使用动态连接字符串由上一层去控制
        #region "Ixmefen_DeptPrivilegeView BLL层Cache方法"


        /// <summary>
        /// 获得数据实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_DeptPrivilegeView GetIxmefen_DeptPrivilegeViewModel(int deptPrivilegeId)
	    {
            // Reads from the in-memory copy, not the database, so it reflects the view as of the
            // last cache fill. An id that is not found gives a null row, and ConvertToObj turns
            // that into null.
            return Ixmefen_DeptPrivilegeView.ConvertToObj(Ixmefen.DAL.Ixmefen_DeptPrivilegeView.Get_Ixmefen_DeptPrivilegeView_byKeyField(deptPrivilegeId));
	    }
        /// <summary>
        /// 获得表中所有数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_DeptPrivilegeView()
        {
            // The cache key is "/" plus TableName. On a miss, the full view is read through the
            // single-argument DbHelperSQL.Query, without any connection string chosen by the
            // caller.
            string strKeyCache = "/"+Ixmefen_DeptPrivilegeView.TableName;
            DataTable dt = Ixmefen.Cache.Caches.GetCache(strKeyCache) as DataTable;
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [DeptPrivilegeId],[UserId],[DeptId],[DeptCode],[DeptName],[CompanyId],[DeptOrder],[ParentId],[Telephone],[PostalCode],[Address],[Email],[URL],[Accounts],[Principal],[Remark],[PrivilegeRemark]   " + "FROM [Ixmefen_DeptPrivilegeView] ");
                // The first table is stored with 43200 as the cache call's third argument, and the
                // same DataTable is returned on this call. Later calls get whatever
                // Caches.GetCache returns for the key.
                Ixmefen.Cache.Caches.AddIntoCache(strKeyCache, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 返回 获得数据列表
        /// </summary>
        public static DataRow Get_Ixmefen_DeptPrivilegeView_byKeyField(int deptPrivilegeId)
        {
            DataTable dt = GetAll_Ixmefen_DeptPrivilegeView();
            if (dt == null) return null;
            // The filter is a DataColumn expression evaluated in memory. For id 42 it is
            // "DeptPrivilegeId='42' ", and DataTable converts the quoted literal to the column
            // type for the comparison. Only the first match is returned.
            DataRow[] drs = dt.Select("DeptPrivilegeId='" + deptPrivilegeId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0) return drs[0];
            return null;
        }
        /// <summary>
        /// 返回 符合条件记录行 静态方法 由DataTable过滤选择
        /// </summary>
        public static DataRow[] Get_Ixmefen_DeptPrivilegeView_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable filter expression run against the cached rows, not SQL
            // sent to the server, for example "[DeptId]=5 AND [UserId]=2". An empty expression
            // makes DataTable.Select return every cached row.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt= GetAll_Ixmefen_DeptPrivilegeView();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }
        /// <summary>
        /// Cleans the expression here and again inside Get_Ixmefen_DeptPrivilegeView_BystrWhere,
        /// then maps the matching cached rows to entities.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetAllModel_ByWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_DeptPrivilegeView_BystrWhere(strWhere);
            return Ixmefen_DeptPrivilegeView.ConvertObjToEntityList(ref drs);
        }
#region 扩展方法


#region 多表查询
#endregion  多表查询


#region Foreign_deptId
        /// <summary>
        /// 返回 根据Foreign_deptId获得数据实体
        /// </summary>
        public static DataRow[] Get_Ixmefen_DeptPrivilegeView_byDeptId(int deptId)
	    {
            // The int is concatenated straight into the expression, so deptId 5 gives
            // "[DeptId]=5". No quoting is needed for a number.
            return Ixmefen_DeptPrivilegeView.Get_Ixmefen_DeptPrivilegeView_BystrWhere("[DeptId]="+deptId);
	    }
        /// <summary>
        /// Cached rows for one dept, turned into entities in cache order.
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetAllModel_ByDeptId(int deptId)
        {
            DataRow[] drs = Ixmefen_DeptPrivilegeView.Get_Ixmefen_DeptPrivilegeView_byDeptId(deptId);
            return Ixmefen_DeptPrivilegeView.ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByDeptId(int deptId)
        {
            DataTable dt = Ixmefen_DeptPrivilegeView.GetAll_Ixmefen_DeptPrivilegeView();
            // Clone copies only the schema, and ImportRow copies each matching row into it. The
            // returned table therefore holds its own rows, separate from the cached table.
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select("[DeptId]=" + deptId);
            foreach (DataRow dr in drs)
            {
                dt2.ImportRow(dr);
            }
            return dt2;
        }

#endregion


#region Foreign_userId
        /// <summary>
        /// 返回 根据Foreign_userId获得数据实体
        /// </summary>
        public static DataRow[] Get_Ixmefen_DeptPrivilegeView_byUserId(int userId)
	    {
            // Same as the DeptId form: userId 2 gives the expression "[UserId]=2" over the cached
            // rows.
            return Ixmefen_DeptPrivilegeView.Get_Ixmefen_DeptPrivilegeView_BystrWhere("[UserId]="+userId);
	    }
        public static List<Ixmefen.Model.Ixmefen_DeptPrivilegeView> GetAllModel_ByUserId(int userId)
        {
            // Cached rows for one user, turned into entities in cache order.
            DataRow[] drs = Ixmefen_DeptPrivilegeView.Get_Ixmefen_DeptPrivilegeView_byUserId(userId);
            return Ixmefen_DeptPrivilegeView.ConvertObjToEntityList(ref drs);
        }
        public static DataTable GetDataTable_ByUserId(int userId)
        {
            DataTable dt = Ixmefen_DeptPrivilegeView.GetAll_Ixmefen_DeptPrivilegeView();
            // Schema-only clone filled through ImportRow, so changes to the result leave the
            // cached rows unchanged.
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select("[UserId]=" + userId);
            foreach (DataRow dr in drs)
            {
                dt2.ImportRow(dr);
            }
            return dt2;
        }

#endregion


#endregion  ExtensionMethod
        #endregion
        #endregion
        #endregion
	}
}
