/*
 * Reads and writes rows of the Ixmefen_Analysis_Condition table through DbHelperSQL, and maps them
 * to and from the Ixmefen.Model condition entity. Most static methods take a connection string and
 * fall back to DbHelperSQL's default-connection overloads when it is null or empty. The instance
 * methods forward to those statics with the ConnectionString field. GetSqlParameter,
 * GetSqlString_Insert/Update and the CommandInfo builders produce statements that callers can
 * batch. The Cached region loads the whole table once into Caches under "/" + TableName, and then
 * filters it in memory with DataTable.Select instead of querying SQL Server.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.Cache;
using Ixmefen.DBUtility;
using Ixmefen.Model;
using Ixmefen_Analysis_ConditionInfo = Ixmefen.Model.Ixmefen_Analysis_Condition;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_Analysis_Condition
    /// </summary>
    public class Ixmefen_Analysis_Condition
    {

        /// <summary>
        /// Default ordering that GetList and the first Query overload append. The paging subquery
        /// in Query repeats the same ordering as a literal, and so do both cache load queries, so a
        /// change here must be made there too or pages will not line up.
        /// </summary>
        public const string OrderByStr = "  order by  AnalysisId asc,Id asc ";
        /// <summary>
        /// Primary-key column name, used by GetMaxId, by ConvertToObj to read the Id and by
        /// Query_page as the key for paging.
        /// </summary>
        public const string KeyField = "Id";
        public const string TableName = "Ixmefen_Analysis_Condition";
        /// <summary>
        /// Connection string that every instance method passes to its static counterpart; an empty
        /// value makes those statics use DbHelperSQL's default connection.
        /// </summary>
        public string ConnectionString = ""; 

        /// <summary>
        /// Leaves ConnectionString empty, so an instance built this way always works against the
        /// default connection.
        /// </summary>
        public Ixmefen_Analysis_Condition()
        { 
            ConnectionString = ""; 
        }
        /// <summary>
        /// Stores the given string as is; null is handled the same as empty by the static methods,
        /// which check for both.
        /// </summary>
        public Ixmefen_Analysis_Condition(string connectionString)
        {
             ConnectionString = connectionString ; 
        }

        /// <summary>
        /// Delegates the maximum-key lookup to DbHelperSQL for the Id column of this table,
        /// choosing the overload by whether a connection string was given.
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }

        /// <summary>
        /// Gets the count by selecting every matching row with all ten columns and counting the
        /// rows of the returned table, so the cost grows with the number of matches rather than
        /// being a server-side count.
        /// </summary>
        public static int GetCount(string strWhere,string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			 strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]"); 
			 strSql.Append(" from [Ixmefen_Analysis_Condition]");
			// The condition is passed through GalroliaHelper.RemoveUnSafeOfSql and then appended
			// after " where " verbatim, so it must be a complete T-SQL predicate such as
			// "AnalysisId=3".
			strWhere =GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
			// Reads Tables[0] directly, so this relies on the query helper returning a DataSet
			// that contains at least one table.
			return ds.Tables[0].Rows.Count;
		}


        //ExistsByKeyField
        public static bool Exists(int id, string myConnectionString)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) with a parameterised Id; DbHelperSQL.Exists turns the scalar result into
			// the returned bool.
			strSql.Append("select count(1) from [Ixmefen_Analysis_Condition]");
			 strSql.Append(" where [Id]=@Id  ");
			SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(),  parameters);
         }

        /// <summary>
        /// 是否存在一个记录,根据自定义字段
        /// </summary>
        /// <returns></returns>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The field name and the value go through separate helpers for names and for values;
            // isInt is handed unchanged to DbHelperSQL.Exists along with this table's name.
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
            // This overload has no connection-string argument and always reads
            // ConnectString.GetConnectionString_ByWebConfig(), even when called for an instance
            // with its own ConnectionString.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


        /// <summary>
        /// 根据DataRow填充Dcx_Analysis_Condition模型对象实体
        /// </summary>
        public static Ixmefen_Analysis_ConditionInfo ConvertToObj(DataRow dr)
        {
            //调用的方法或属性： Common.TypeConverter.StrToInt()
            
            Ixmefen_Analysis_ConditionInfo model = new Ixmefen_Analysis_ConditionInfo();
            // A null row yields null rather than an empty model, so
            // GetIxmefen_Analysis_ConditionModel returns null for an unknown id.
            if (dr != null)
            {

			// Each column is read through ToString().Trim(); a DBNull column becomes an empty
			// string, and stored leading or trailing spaces are lost. Integer columns then go
			// through TypeConverter.StrToInt.
			model.Id = Common.TypeConverter.StrToInt(dr[KeyField].ToString().Trim());

			model.AnalysisId = Ixmefen.Common.TypeConverter.StrToInt(dr["AnalysisId"].ToString().Trim());
			
			model.AnalysisNo = dr["AnalysisNo"].ToString().Trim();
			
			model.AnalysisName = dr["AnalysisName"].ToString().Trim();
			
			model.FieldName = dr["FieldName"].ToString().Trim();
			
			model.ConditionRelation = dr["ConditionRelation"].ToString().Trim();
			
			model.CompareType = dr["CompareType"].ToString().Trim();
			
			model.DataType = dr["DataType"].ToString().Trim();
			
			model.CompareValue = dr["CompareValue"].ToString().Trim();
			
			model.SQLExpression = dr["SQLExpression"].ToString().Trim();
			
 
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 根据数据行数组填充Dcx_Analysis_Condition模型对象实体列表 
        /// </summary>
        public static Common.Generic.List<Ixmefen_Analysis_ConditionInfo> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The result is Common.Generic.List, not System.Collections.Generic.List, even though
            // both namespaces are imported.
            Common.Generic.List<Ixmefen_Analysis_ConditionInfo> list = new Common.Generic.List<Ixmefen_Analysis_ConditionInfo>();
            Ixmefen_Analysis_ConditionInfo model = new Ixmefen_Analysis_ConditionInfo();
            // drs must not be null, because drs.Length is read straight away; an empty array gives
            // an empty list.
            for (int j = 0; j < drs.Length; j++)
            {

                 // Each row is converted on its own, so a null entry in the array becomes a null
                 // element in the list.
                 model = ConvertToObj(drs[j]);
 
                list.Add(model);

			}

            return list;
        }


        /// <summary>
        /// 根据Dcx_Analysis_Condition模型对象实体填充参数集合
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen_Analysis_ConditionInfo model)
        {
            // The order of this array is fixed: index 0 is @Id and indexes 1 to 9 follow the
            // column order, and the values below are assigned by index. The VarChar sizes of 100,
            // 500 and 1000 must match the table's column lengths.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4),               
					new SqlParameter("@AnalysisId", SqlDbType.Int,4),              
					new SqlParameter("@AnalysisNo", SqlDbType.VarChar,100),              
					new SqlParameter("@AnalysisName", SqlDbType.VarChar,100),              
					new SqlParameter("@FieldName", SqlDbType.VarChar,100),              
					new SqlParameter("@ConditionRelation", SqlDbType.VarChar,100),              
					new SqlParameter("@CompareType", SqlDbType.VarChar,100),              
					new SqlParameter("@DataType", SqlDbType.VarChar,100),              
					new SqlParameter("@CompareValue", SqlDbType.VarChar,500),              
					new SqlParameter("@SQLExpression", SqlDbType.VarChar,1000)             
              
                                                                        };
            parameters[0].Value = model.Id;
       // When Id is below 1, for example a new model whose Id is 0, @Id becomes InputOutput;
       // otherwise it keeps the default Input direction. @Id is added even for the default insert
       // text, which never references it.
       if (model.Id < 1)
            parameters[0].Direction = ParameterDirection.InputOutput; 
			// String properties are assigned as they are; a null property leaves the parameter
			// Value null, which SqlClient treats as not supplied rather than as SQL NULL.
			parameters[1].Value = model.AnalysisId;              
			parameters[2].Value = model.AnalysisNo;              
			parameters[3].Value = model.AnalysisName;              
			parameters[4].Value = model.FieldName;              
			parameters[5].Value = model.ConditionRelation;              
			parameters[6].Value = model.CompareType;              
			parameters[7].Value = model.DataType;              
			parameters[8].Value = model.CompareValue;              
			parameters[9].Value = model.SQLExpression;              
			              
            return parameters;
        }


        /// <summary>
        /// 根据Dcx_Analysis_Condition模型对象实体填充插入SQL语句对象 
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank argument selects the default insert; any other text is used verbatim
            // and must use the same @ parameter names. The trailing "select @@IDENTITY" yields the
            // new key, which Add reads through GetSingle.
            if (strSQL == null || strSQL.Trim() == "")
               strSQL = @"
 Insert into Ixmefen_Analysis_Condition ( 
 [AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression] 
) values (
 @AnalysisId,@AnalysisNo,@AnalysisName,@FieldName,@ConditionRelation,@CompareType,@DataType,@CompareValue,@SQLExpression 
) 
 ;select @@IdENTITY ";
            // A new StringBuilder is returned on every call, so callers can append to it without
            // affecting later calls.
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 根据Dcx_Analysis_Condition模型对象实体填充更新SQL语句对象 
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL) 
        {
            // The default update writes all nine data columns of the row whose key equals @Id;
            // custom text is used verbatim.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Analysis_Condition set [AnalysisId]=@AnalysisId,[AnalysisNo]=@AnalysisNo,[AnalysisName]=@AnalysisName,[FieldName]=@FieldName,[ConditionRelation]=@ConditionRelation,
[CompareType]=@CompareType,[DataType]=@DataType,[CompareValue]=@CompareValue,[SQLExpression]=@SQLExpression
 where [Id]=@Id";
            return new StringBuilder(strSQL);
        }

        //通过List获取批量操作( 默认为无事务 )
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen_Analysis_ConditionInfo modelObj, string strInsertSQL)
        {
            // Builds a one-element list in the shape the batch executor expects. The insert
            // CommandInfo uses the two-argument constructor, with no EffentNextType.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }
        //通过List获取批量操作( 默认为无事务 )
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen_Analysis_ConditionInfo modelObj, string strUpdateSQL)
        {
            List<CommandInfo> list = new List<CommandInfo>();
            // Unlike the insert list, the update CommandInfo carries
            // EffentNextType.SolicitationEvent, as the delete builders do.
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return list;
        }


        /// <summary>
        /// 根据Dcx_Analysis_Condition模型对象实体填充Command对象 
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen_Analysis_ConditionInfo model)
        {
            //参数处理
            GetSqlCommand_AddParameters(ref cmd, ref model);

            //设置参数值
            GetSqlCommand_SetParameters(ref cmd, ref model);

            // The result is always true; the bool carries no status, and the prepared command
            // comes back through the ref argument.
            return true;
        }

        //外部调用前：首先需要初始化cmd对象：如 SqlCommand cmd = new SqlCommand(strSql.ToString(), connection2); 
        //使得到的Sql语句可以重用;
        //此函数只用来添加参数至Command对象
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen_Analysis_ConditionInfo model)
        {
            // A null cmd is replaced by a new SqlCommand without text or connection, and the
            // caller receives it through ref. An existing cmd has its parameters cleared first, so
            // calling this twice does not duplicate them. The Add order below fixes the indexes
            // that GetSqlCommand_SetParameters uses.
            if (cmd == null)
                cmd = new SqlCommand();
            else
                cmd.Parameters.Clear();
            //参数处理
//新增参数
			cmd.Parameters.Add(new SqlParameter("@Id", SqlDbType.Int,4));

			cmd.Parameters.Add(new SqlParameter("@AnalysisId", SqlDbType.Int,4));

			cmd.Parameters.Add(new SqlParameter("@AnalysisNo", SqlDbType.VarChar,100));

			cmd.Parameters.Add(new SqlParameter("@AnalysisName", SqlDbType.VarChar,100));

			cmd.Parameters.Add(new SqlParameter("@FieldName", SqlDbType.VarChar,100));

			cmd.Parameters.Add(new SqlParameter("@ConditionRelation", SqlDbType.VarChar,100));

			cmd.Parameters.Add(new SqlParameter("@CompareType", SqlDbType.VarChar,100));

			cmd.Parameters.Add(new SqlParameter("@DataType", SqlDbType.VarChar,100));

			cmd.Parameters.Add(new SqlParameter("@CompareValue", SqlDbType.VarChar,500));

			cmd.Parameters.Add(new SqlParameter("@SQLExpression", SqlDbType.VarChar,1000));

 
            return true;
        }

        //此函数只用来设置Command对象的参数
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen_Analysis_ConditionInfo model)
        {
          //设置参数值
cmd.Parameters[0].Value = model.Id;

cmd.Parameters[1].Value = model.AnalysisId;

cmd.Parameters[2].Value = model.AnalysisNo;

cmd.Parameters[3].Value = model.AnalysisName;

cmd.Parameters[4].Value = model.FieldName;

cmd.Parameters[5].Value = model.ConditionRelation;

cmd.Parameters[6].Value = model.CompareType;

cmd.Parameters[7].Value = model.DataType;

cmd.Parameters[8].Value = model.CompareValue;

cmd.Parameters[9].Value = model.SQLExpression;

 

            return true;
        }


        //删除一条数据
        public static List<CommandInfo> GetSqlCmdList_Delete(int id)
        {
            // Wraps GetCommandInfo_Delete in a list so that a single-row delete can go to the same
            // batch path as the insert and update lists.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(GetCommandInfo_Delete(id));
            return list;
        }


        //按照实体 生成 Command信息 插入
        public static CommandInfo GetCommandInfo_Insert(Ixmefen_Analysis_ConditionInfo modelObj, string strInsertSQL)
        {
            // Same SQL and parameters as GetSqlCmdList_Insert, returned as a single CommandInfo
            // instead of a list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }


        //按照实体 生成 Command信息 更新
        public static CommandInfo GetCommandInfo_Update(Ixmefen_Analysis_ConditionInfo modelObj, string strUpdateSQL)
        {
            // Same as GetSqlCmdList_Update, returned as a single CommandInfo instead of a list.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
        }


        //按主键 生成 Command信息 删除
        public static CommandInfo GetCommandInfo_Delete(int id) 
        {
            // Deletes at most the one row whose key matches, because Id is the key field.
            string strSQL = "delete  From [Ixmefen_Analysis_Condition]  where [Id]=@Id ";
            SqlParameter[] parameters = { new SqlParameter("@Id", SqlDbType.Int, 4) };
            parameters[0].Value = id;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }


        //以下是数据库基本操作
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen_Analysis_ConditionInfo model, string strAddSQL, string myConnectionString)
        {

           //数据库访问
            StringBuilder strSql=GetSqlString_Insert(strAddSQL);
            // Uses the shared parameter builder, so a model with Id below 1 sends @Id as
            // InputOutput.
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);
            // A null scalar, for example from custom insert text that selects nothing, is reported
            // as -1.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // Otherwise the scalar from "select @@IDENTITY" is converted to int; an identity
                // value of 42 is returned as 42.
                return Convert.ToInt32(obj);
            }
        }
        public static int Add(Ixmefen_Analysis_ConditionInfo model, string myConnectionString)
        {
            // Passing null makes GetSqlString_Insert use the default insert statement.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen_Analysis_ConditionInfo model, string strUpdateSQL, string myConnectionString)
        {
            //数据库访问
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);

            // All ten parameters are bound; the bool returned below is whatever
            // DbHelperSQL.ExecuteNonQuery reports for the statement.
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
         
        }
        public static bool Update(Ixmefen_Analysis_ConditionInfo model, string myConnectionString)
        {
            // Passing null selects the default update keyed by @Id.
            return Update(model, null, myConnectionString);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int id, string myConnectionString)
		{
			
			// Parameterised delete by key, running on the given connection or on the default
			// connection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Analysis_Condition] ");
			 strSql.Append(" where [Id]=@Id  ");

			SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
		}
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public static bool DeleteS(string strIds, string myConnectionString)
        {
            // A null or empty list returns false without touching the database.
            if (Utils.StrIsNullOrEmpty(strIds))
                return false;
            //创建数组
            string[] strArr = strIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Condition] ");
            strSql.Append(" where [Id]=@Id  ");
            // One parameter array is reused, and its value is overwritten on each pass of the
            // loop.
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            foreach (string strID in strArr)
            {
                if (strID.Trim() == "")
                    continue;
                // int.Parse throws FormatException on a token such as "a". Each delete runs as its
                // own call, so any IDs earlier in the list have already been deleted by then.
                parameters[0].Value = int.Parse(strID.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Returns true once the loop ends, whatever the individual delete calls reported.
            return true;

        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            // With no where clause, this removes every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Analysis_Condition] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());

        }

		/// <summary>
		/// 得到一个对象实体 By ID
		/// </summary>
		public static Ixmefen_Analysis_ConditionInfo GetModel(int id,string myConnectionString)
		{
			
			// top 1 together with the key filter returns at most one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  top 1  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");			
			strSql.Append("  from [Ixmefen_Analysis_Condition] ");
			strSql.Append(" where [Id]=@Id  ");
			SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

            Ixmefen_Analysis_ConditionInfo model = new Ixmefen_Analysis_ConditionInfo();
            // Unlike most methods here, myConnectionString goes straight to the three-argument
            // Query overload, with no branch for an empty string.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // Returns null when the DataSet is null, has no table or has no rows; otherwise the
            // first row is converted.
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
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
            
            StringBuilder strSql = new StringBuilder();
            // All columns are returned, with an optional filtered where clause and then the
            // class-wide ordering.
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
            strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // Emptiness is checked with Utils.StrIsNullOrEmpty here, whereas GetCount checks with
            // Trim() != "".
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this check always succeeds and " order by
            // AnalysisId asc,Id asc" is always appended.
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
        /// 获得数据列表 与带参数
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
            
            StringBuilder strSql = new StringBuilder();
            // Same query as the plain GetList, but cmdParms are bound, so strWhere can name
            // parameters; GetDataRowS_byAnalysisId passes "[AnalysisId]=@AnalysisId".
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
            strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // This overload uses DbHelperSQL.Query for both branches, rather than
            // Query_MyConnString as the unparameterised GetList does.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);

        }


        /// <summary>
        /// 获得数据列表 指定要返回的字段
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
            
            StringBuilder strSql = new StringBuilder();
            // The field list, for example "Id,FieldName", is also passed through the helper and
            // then placed directly after select.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
            strWhere =GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // An ORDER BY is added only when strOrderBy is non-empty, and the caller's text
            // follows " Order by "; there is no default ordering in this overload.
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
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
        /// 获得数据列表 Top N
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
            
            StringBuilder strSql = new StringBuilder();
            // n is written into the SQL as a number, for example "select top 5". No ORDER BY is
            // appended, so this query does not fix which n rows are returned.
            strSql.Append("select top " + n.ToString() + "  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
            strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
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
        /// 获得对象实体列表 指定条件
        /// </summary>
        public static Common.Generic.List<Ixmefen_Analysis_ConditionInfo> GetModelList(string strWhere, string myConnectionString)
        {
            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null.
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }

            // Select() with no filter returns all rows of the table as an array.
            DataRow[] drs = ds.Tables[0].Select();

            return ConvertObjToEntityList(ref drs);
        }




        /// <summary>
        /// 获取起始条数和结束条数的数据-升序
        /// </summary> 
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
            
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// A negative offset is clamped to 0, so it behaves like the first page.
			if (start < 0)
				start = 0;
			
			
			StringBuilder strSql=new StringBuilder();
			
			// For the first page, the query is simply the top limit rows under the filter and the
			// class ordering.
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
			
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");			
                strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");

				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" where "+strWhere);
				}
				
				strSql.Append(OrderByStr);
			}
			
			// For later pages, the query takes the top limit rows whose Id is not among the first
			// start Ids under the same ordering. With start 20 and limit 10 it returns rows 21 to
			// 30, ordered by AnalysisId and then Id.
			if(start>0)
			{
                strSql.Append("select top ");
                strSql.Append(limit.ToString());

                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
                strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");

				strSql.Append("  where [Id] not in ");
				strSql.Append(" (select [Id] from ");


				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Id] from  ");

				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
                    // The skipped Ids are taken from the filtered rows only, using a derived table
                    // named filtered_table.
                    strSql.Append(" (select * from [Ixmefen_Analysis_Condition] where " + strWhere + ") as filtered_table ");
				}
                else
					strSql.Append(" [Ixmefen_Analysis_Condition] ");

 
				// This inner ordering must match OrderByStr, otherwise the skipped set and the
				// returned page would be ranked differently.
				strSql.Append("  order by  AnalysisId asc,Id asc ) as T ");
				strSql.Append(" ) ");
				
				// The filter is repeated on the outer query, so rows outside the condition cannot
				// fill the page.
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}
				
				strSql.Append(OrderByStr);
				
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取起始条数和结束条数的数据-升序
        /// </summary> 
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
        {
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
            
			strWhere =GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			// strSort is appended as is and must carry its own "order by", for example "order by
			// Id desc"; an empty value leaves the page without ordering.
			strSort =GalroliaHelper.RemoveUnSafeOfSql(strSort);

			if (start < 0)
				start = 0;
			
			
			StringBuilder strSql=new StringBuilder();
			
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());
			
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
                strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
				// For the first page, the where clause is added when the trimmed condition is
				// non-empty.
				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				
				strSql.Append(" "+strSort); 
			}
			
			if(start>0)
			{
                strSql.Append("select top ");
                strSql.Append(limit.ToString());

                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
                strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");

				strSql.Append("  where [Id] not in ");
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Id] from  ");
				
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					
					// Here the inner subquery filters the table directly, instead of through a
					// derived table as in the other Query overload.
					strSql.Append("  [Ixmefen_Analysis_Condition] where "+strWhere);
				}
				else
					strSql.Append(" [Ixmefen_Analysis_Condition] ");


				// The caller's sort is placed inside the subquery as well, so the skipped Ids are
				// ranked the same way as the outer page.
				strSql.Append(" "+strSort+") ");

				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					strSql.Append(" and ("+strWhere+")");
				}

				// The same sort text is applied again to order the returned page.
				strSql.Append(" "+strSort);
				
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取起始条数和结束条数的数据-降序
        /// </summary> 
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
            
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

			// As in Query, a negative offset is treated as 0.
			if (start < 0)
				start = 0;
			
			
			StringBuilder strSql=new StringBuilder();
			
			if (start == 0)
			{
				strSql.Append("select top ");
				strSql.Append(limit.ToString());

                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
                strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");

				if(strWhere.Trim()!="")
				{
					strSql.Append(" where "+strWhere);
				}
				
				// The first page holds the limit rows with the highest Ids.
				strSql.Append("  order by  [Id] desc");
			}
			
			if(start>0)
			{
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
                strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
                // Later pages skip the start highest Ids; with start 10 and limit 5, the sixth to
                // tenth rows after the top ten by Id desc are returned.
                strSql.Append("  where [Id] not in ");
				
				strSql.Append(" (select top ");
				strSql.Append(start.ToString());
				strSql.Append(" [Id] from  ");
				
				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					
					strSql.Append("  [Ixmefen_Analysis_Condition] where "+strWhere);
				}
				else
					strSql.Append(" [Ixmefen_Analysis_Condition] ");


				// The inner ordering by Id desc must match the outer ordering, so that the skipped
				// block is exactly the earlier pages.
				strSql.Append(" order by  [Id] desc) ");

				if (!Utils.StrIsNullOrEmpty(strWhere))
				{
					// The outer filter is repeated so that only matching rows make up the page.
					strSql.Append(" and ("+strWhere+")");
				}

				strSql.Append("  order by  [Id] desc");
			}
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }




		/// <summary>
		/// 通用分页语句查询
		/// </summary> 
		public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
		{
 
            //调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql(), DBUtility.DbHelperSQL.Query_page
            
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            // Both the condition and the ordering are passed through the helper; tableTitle, the
            // key, the column list, the table name and the connection string go unchanged to
            // DbHelperSQL.Query_page.
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
			
			// pageSize, pageIndex, pageCount and recCount are passed by ref, so any values that
			// DbHelperSQL.Query_page assigns to them flow back to the caller.
			return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField, 
							    " [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression] ", 
                                TableName, sqlCondition, sqlOrderby, myConnectionString);

		}


        /// <summary>
        /// 获取描述数据行
        /// </summary>
        public static DataRow GetDataRow(int id, string myConnectionString)
        {

            // Returns the single keyed row from DbHelperSQL.Query_FirstRow, which is the same
            // query GetDataSet runs but without the DataSet wrapper.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");

            strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
            strSql.Append(" where [Id]=@Id ");
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
 
        }

        /// <summary>
        /// 获取实体数据集
        /// </summary>
        public static DataSet GetDataSet(int id, string myConnectionString)
        {
            // Same keyed query, returned as a whole DataSet.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
             
            strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
            strSql.Append(" where [Id]=@Id");
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.Int,4)			};
            parameters[0].Value = id;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);

        }

		/// <summary>
        /// 通过ID获取数据读取器
		/// </summary>
		public static SqlDataReader GetReader(int id,string myConnectionString)
		{
			// Returns an open SqlDataReader over the keyed row; the caller must read it and
			// dispose of it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
			 
			strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
			strSql.Append(" where [Id]=@Id");
			SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = id;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 根据条件字符串获取实体
        /// 调用的方法或属性： Common.GalroliaHelper.RemoveUnSafeOfSql()
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        { 
            // The condition is filtered, then appended verbatim, and the reader comes back
            // unbuffered; the caller disposes of it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
            strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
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
        /// 通过analysisId获取详细资料
        /// </summary> 
		public static SqlDataReader GetReader_byAnalysisId(int analysisId, string myConnectionString)
		{		 
		
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]  ");
			 
			strSql.Append(" FROM [Ixmefen_Analysis_Condition] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId");
			// SqlDbType.Int is given without a size; Int has a fixed size, so this is equivalent
			// to the size 4 used elsewhere.
			SqlParameter[] parameters = {					
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
			parameters[0].Value = analysisId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);

		}


        /// <summary>
        /// 根据analysisId获取数据行数组
        /// </summary>
        public static DataRow[] GetDataRowS_byAnalysisId(int analysisId, string myConnectionString)
        {
            // The parameter name must match the @AnalysisId in the condition string passed to the
            // parameterised GetList.
            SqlParameter[] parameters = {					
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = analysisId;

            DataSet ds = GetList("[AnalysisId]=@AnalysisId", myConnectionString, parameters);
            DataRow[] drS = null;
            // Returns null when there is no DataSet or no table; when the table has no rows, it
            // returns an empty array instead.
            if (ds != null && ds.Tables.Count > 0)
            {
                drS = ds.Tables[0].Select();
            }
            return drS;

        }

        /// <summary>
        /// 根据analysisId获取数据集
        /// </summary>
        public static DataSet GetDataSet_byAnalysisId(int analysisId, string myConnectionString)
        {
            SqlParameter[] parameters = {					
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = analysisId;

            // Same parameterised query as GetDataRowS_byAnalysisId, returned as the DataSet
            // itself.
            return GetList("[AnalysisId]=@AnalysisId", myConnectionString, parameters);
 
        }


        /// <summary>
        /// 根据analysisId获取对象实体列表::::调用的方法或属性： GetDataRowS_byAnalysisId(), ConvertObjToEntityList()
        /// </summary>
        public static Common.Generic.List<Ixmefen_Analysis_ConditionInfo> GetModelList_byAnalysisId(int analysisId, string myConnectionString)
        {

            // The row array from GetDataRowS_byAnalysisId is converted row by row into models.
            DataRow[] drS = GetDataRowS_byAnalysisId(analysisId, myConnectionString);
            return ConvertObjToEntityList(ref drS);
 
        }






        /// <summary>
        /// 删除一个analysisId实体
        /// </summary>
        public static bool DeleteAll_byAnalysisId(int analysisId, string myConnectionString)
        {
            //调用的方法或属性： DbHelperSQL.ExecuteNonQuery()
            
            StringBuilder strSql = new StringBuilder();
			// Removes every condition row that belongs to the given analysis, which may be zero or
			// many rows.
			strSql.Append("delete  From [Ixmefen_Analysis_Condition] ");
			strSql.Append(" where [AnalysisId]=@AnalysisId  ");

            SqlParameter[] parameters = {					
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
            parameters[0].Value = analysisId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);

        }



     

        /// <summary>
        /// 通过analysisId 生成删除Command信息
        /// </summary> 
        public static CommandInfo GetCommandInfo_Delete_byAnalysisId(int analysisId)
        {
            // The batch form of DeleteAll_byAnalysisId, flagged with SolicitationEvent like the
            // other delete and update commands.
            string strSQL = "delete  From [Ixmefen_Analysis_Condition]  where [AnalysisId]=@AnalysisId ";
		    SqlParameter[] parameters = {					
					new SqlParameter("@AnalysisId", SqlDbType.Int)			};
		    parameters[0].Value = analysisId;
            return new CommandInfo(strSQL, parameters, EffentNextType.SolicitationEvent);
        }





        /// <summary>
        /// 获取当前表中的最大编号
        /// </summary>
        public int GetMaxId()
        {
            // Forwards to the static overload with this instance's ConnectionString.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 得到记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }

        #region 成员方法

     
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen_Analysis_ConditionInfo model)
        {
            // Uses the default insert, so the result is the new identity, or -1 when no scalar
            // comes back.
            return Add(model, ConnectionString);
        }
     
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen_Analysis_ConditionInfo model)
        {
            return Update(model, ConnectionString);
        }
    
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int id)
        {
            return Delete(id, ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strIds)
        {
            // Inherits the static behaviour: false for empty input, and otherwise true after
            // deleting each listed Id.
            return DeleteS(strIds, ConnectionString);
        }
        /// <summary>
        /// 删除全部数据
        /// </summary>
        public bool DeleteAll()
        {
            // Removes every row on this instance's connection.
            return DeleteAll(ConnectionString);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen_Analysis_ConditionInfo GetModel(int id)
        {
            return GetModel(id, ConnectionString);
        }


        #region  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Instance wrapper for the filtered and ordered list.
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

 
   
 
       

        #endregion  BasicMethod
        #region  ExtensionMethod

 





        /// <summary>
        /// 获取起始条数和结束条数的数据
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Ascending paging with the class ordering on this instance's connection.
            return Query(start, limit, strWhere, ConnectionString);
        } 
        /// <summary>
        /// 获取起始条数和结束条数的数据-降序
        /// </summary> 
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // Paging ordered by Id descending on this instance's connection.
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
 

		 
      
        /// <summary>
        /// 获取描述数据行
        /// </summary>
        public DataRow GetDataRow(int id)
        {
            return GetDataRow(id, ConnectionString);
        }

        /// <summary>
        /// 获取描述数据集
        /// </summary>
        public DataSet GetDataSet(int id)
        {
            return GetDataSet(id, ConnectionString);
        }

        /// <summary>
        /// 通过ID获取数据读取器
        /// </summary>
        public SqlDataReader GetReader(int id)
        {
            // The returned reader must be disposed of by the caller, as with the static overload.
            return GetReader(id, ConnectionString);
        }


        /// <summary>
        /// 根据条件字符串获取实体
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

 

        /// <summary>
        /// 通过analysisId获取详细资料
        /// </summary>
        public SqlDataReader GetReader_byAnalysisId(int analysisId)
        {
            return GetReader_byAnalysisId(analysisId, ConnectionString);
        }

        /// <summary>
        /// 根据analysisId获取数据行数组
        /// </summary>
        public DataRow[] GetDataRowS_byAnalysisId(int analysisId)
        {
            return GetDataRowS_byAnalysisId(analysisId, ConnectionString);

        }

        /// <summary>
        /// 根据analysisId获取数据集
        /// </summary>
        public DataSet GetDataSet_byAnalysisId(int analysisId)
        {
            return GetDataSet_byAnalysisId(analysisId, ConnectionString);

        }

        /// <summary>
        /// 根据analysisId获取对象实体列表
        /// </summary>
        public Common.Generic.List<Ixmefen_Analysis_ConditionInfo> GetModelList_byAnalysisId(int analysisId)
        {
            // Converts the rows for the analysis into a model list through the static overload.
            return GetModelList_byAnalysisId(analysisId, ConnectionString);

        }

 




        /// <summary>
        /// 删除一个analysisId实体
        /// </summary>
        public bool DeleteAll_byAnalysisId(int analysisId)
        {
            // Deletes all condition rows of one analysis on this instance's connection.
            return DeleteAll_byAnalysisId(analysisId, ConnectionString);
        }

      





        #endregion  ExtensionMethod

        #endregion 成员方法
        #region Cached

           
  


        /// <summary>
        /// 得到一个缓存对象实体 By ID，GetCache加载缓存数据
        /// </summary>
        public static Ixmefen_Analysis_ConditionInfo GetIxmefen_Analysis_ConditionModel(int id)
        {
            // Looks up the row in the cached table; an unknown id gives a null row, and
            // ConvertToObj then returns null.
            return ConvertToObj(Get_Ixmefen_Analysis_Condition_byKeyField(id)); 
        }
        /// <summary>
        /// 获取全部缓存对象数据集，GetCache加载缓存数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_Analysis_Condition()
        {
            //系统类型缓存
            string cacheKey = "/" + TableName;
            // The key "/" + TableName is shared with Get_Ixmefen_Analysis_Condition_byKeyField. On
            // a miss, the whole table is loaded through the default-connection DbHelperSQL.Query,
            // whatever the instance's ConnectionString. Add, Update and Delete here never touch
            // this entry, so cached reads can lag behind writes while it is held.
            DataTable dt = Caches.GetCache(cacheKey);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]   FROM [Ixmefen_Analysis_Condition]   order by  AnalysisId asc,Id asc ");
                // 43200 is passed to Caches.AddIntoCache as the lifetime argument, and the loaded
                // table is also returned directly on this call.
                Caches.AddIntoCache(cacheKey, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }

            return dt;
        } 
        /// <summary>
        /// 获取单一对象数据行
        /// </summary>
        public static DataRow Get_Ixmefen_Analysis_Condition_byKeyField(int id)
        {
            //系统类型缓存
            string cacheKey = "/" + TableName;
            // Same cache key and load path as GetAll_Ixmefen_Analysis_Condition, so either method
            // can fill the cache for the other.
            DataTable dt = Caches.GetCache(cacheKey);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [Id],[AnalysisId],[AnalysisNo],[AnalysisName],[FieldName],[ConditionRelation],[CompareType],[DataType],[CompareValue],[SQLExpression]   FROM [Ixmefen_Analysis_Condition]   order by  AnalysisId asc,Id asc ");
                Caches.AddIntoCache(cacheKey, ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;

            // Filters in memory with DataColumn expression syntax; id 5 becomes "Id='5' ", and
            // DataTable.Select converts the quoted value to the column type. Only the first match
            // is returned.
            DataRow[] dr = dt.Select("Id='" + id.ToString().Trim() + "' ");
            if (dr != null && dr.Length > 0)
                return dr[0];
            else
                return null;
        } 
        /// <summary>
        /// 通过条件，获取数据行数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Condition_BystrWhere(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_Analysis_Condition();
            if (dt == null)  return null;
            // The filter uses DataTable.Select expression syntax, not T-SQL; an empty string
            // returns every cached row, and "[AnalysisId]=3" returns that analysis's rows.
            return dt.Select(strWhere);
        } 

        /// <summary>
        /// 获取满足条件的对象数据集
        /// </summary>
        public static Common.Generic.List<Ixmefen_Analysis_ConditionInfo> GetAllModel_ByWhere(string strWhere)
        {
			// The condition passes through the helper here and again inside
			// Get_Ixmefen_Analysis_Condition_BystrWhere.
			strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
           DataRow[] dr = Get_Ixmefen_Analysis_Condition_BystrWhere(strWhere);

           return ConvertObjToEntityList(ref dr);
        } 


        /// <summary>
        /// 获取该analysisId的对象数据行数组
        /// </summary>
        public static DataRow[] Get_Ixmefen_Analysis_Condition_byAnalysisId(int analysisId)
        {
  
            // The integer is concatenated into the expression, so 7 gives "[AnalysisId]=7".
            return Get_Ixmefen_Analysis_Condition_BystrWhere("[AnalysisId]=" + analysisId);
        }




        /// <summary>
        /// 获取该analysisId的对象数据集
        /// </summary>
        public static Common.Generic.List<Ixmefen_Analysis_ConditionInfo> GetAllModel_ByAnalysisId(int analysisId)
        {
            // Converts the cached rows for the analysis; when nothing matches, Select returns an
            // empty array, which gives an empty list.
            DataRow[] dr = Get_Ixmefen_Analysis_Condition_byAnalysisId(analysisId);

            return ConvertObjToEntityList(ref dr);
        }


        /// <summary>
        /// 获取该analysisId的对象数据表
        /// </summary>
        public static DataTable GetDataTable_ByAnalysisId(int analysisId)
        {
            DataTable dt = GetAll_Ixmefen_Analysis_Condition();
            // Clone copies only the schema, and ImportRow copies each matching row's values into
            // it, so the returned table is separate from the cached table and can be changed
            // freely.
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select("[AnalysisId]=" + analysisId);

            foreach (DataRow item in drs)
            {
                dt2.ImportRow(item);
            }
            return dt2;
        }


         

        #endregion
    }
}
