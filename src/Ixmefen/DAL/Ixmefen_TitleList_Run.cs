/*
 * Maps one SQL Server table of report definitions to and from model objects, each row keyed by the
 * integer EntId and often also scoped by CreatorId. Static methods build SQL text, bind
 * SqlParameter arrays and pass them to DbHelperSQL. Most of them use a caller-supplied connection
 * string when it is non-empty and the default connection otherwise. ConvertToObj turns a DataRow
 * into a model, and GetSqlParameter turns a model back into the 21 positional parameters that the
 * insert and update texts expect. Instance methods forward to the statics with the
 * ConnectionString field. A cached copy of the whole table backs the lookup methods at the end.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Common.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Model;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 类Dcx_TitleList_Run 的摘要说明 
    /// </summary>
    public class Ixmefen_TitleList_Run
    {
        #region 基类设置
        /// <summary>
        /// 排序
        /// </summary>
        public const string OrderByStr = "  order by  EntId asc ";

        /// <summary>
        /// 关键字
        /// </summary>
        public const string KeyField = "EntId";

        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName = "Ixmefen_TitleList_Run";

        /// <summary>
        /// 数据库连接字符串[可在初使化的时候，设置连接字符串，使在公用一个DAL.dll时可连接不同的数据库。]
        /// eg:UserDAL userDAL=new UserDAL("Server=.;Database=DbName;uid=sa;pwd=pass;");
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// 构造函数
        /// </summary>
        public Ixmefen_TitleList_Run()
        {
            // An empty string sends every instance wrapper below down the default-connection
            // branch of the static method it forwards to, because those branches treat empty and
            // null alike.
            ConnectionString = "";
        }

        /// <summary>
        /// 构造函数，设置数据连接字符串ConnectionString
        /// </summary>
        public Ixmefen_TitleList_Run(string connectionString)
        {
            // The value is stored as given. A null here behaves like an empty string in the static
            // methods that test the connection string, since they check both null and "" before
            // choosing the overload that takes a connection argument.
            ConnectionString = connectionString; ;
        }
        #endregion

        #region 基础方法

        /// <summary>
        /// 获得最大ID
        /// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The key column and table name come from the class constants, so the helper computes
            // the maximum over EntId of this table. A null or empty string selects the helper
            // overload without a connection argument.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString); //连接远程数据库
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName); //连接本地数据库
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {
            // The count is computed by selecting every column of the matching rows and taking the
            // row count of the returned table. A filter that matches 500 rows brings back all 500
            // rows and returns 500; an empty table returns 0.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_TitleList_Run]");
            // strWhere is raw SQL condition text from the caller. It goes through
            // RemoveUnSafeOfSql before being appended after " where ". If the filtered text is
            // blank, no clause is added and the count covers the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            DataSet ds = null;
            // Non-empty connection strings go to Query_MyConnString; otherwise the plain Query
            // call uses the default connection.
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else ds = DbHelperSQL.Query(strSql.ToString());

            // The first table of the DataSet is read without a null or table-count check, so this
            // line expects the query helper to hand back a DataSet holding at least one table.
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) over the rows whose EntId matches yields one scalar. DbHelperSQL.Exists
            // then turns that scalar into the boolean result, with entId bound as an int parameter
            // rather than spliced into the text.
            strSql.Append("select count(1) from [Ixmefen_TitleList_Run]");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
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
            //过滤非法参数
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // The field name and the field value go through two different filter helpers before
            // DbHelperSQL builds the lookup against TableName. isInt is forwarded unchanged to
            // that helper.
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 判断有无满足条件的记录--根据传入的WHERE条件
        /// </summary>
        /// <param name="strWhere">SQL WHERE 条件语句</param>
        /// <returns>布尔值</returns>
        public static bool Exists(string strWhere)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other Exists overloads, this one has no connection argument. It always
            // takes the connection string from configuration through ConnectString, so it cannot
            // be pointed at another database.
            return DbHelperSQL.Exists(strWhere, TableName,ConnectString.GetConnectionString_ByWebConfig()); //连接本地数据库
        }


        #endregion  BasicMethod

        /// <summary>
        ///  将Dcx_TitleList_Run对象转换为实体
        /// </summary>
        /// <param name="dr">Ixmefen_TitleList_Run对象</param>
        /// <returns>model</returns>
        public static Ixmefen.Model.Ixmefen_TitleList_Run ConvertToObj(DataRow dr)
        {
            Ixmefen.Model.Ixmefen_TitleList_Run model = new Ixmefen.Model.Ixmefen_TitleList_Run();
            // A null row yields null rather than an empty model. This lets GetModel_byCreatorId
            // and the cache lookups pass a missing row straight through and hand null to their
            // callers.
            if (dr != null)
            {
                #region 从DataRow中获取相应字段值
                // Every column is read by name, turned into text with ToString and trimmed, then
                // parsed by TypeConverter. A database NULL arrives as DBNull, whose text is empty,
                // so numeric and Guid columns get whatever TypeConverter produces for an empty
                // string.
                model.ReportId = TypeConverter.StrToGuid(dr["ReportId"].ToString().Trim());
                // Plain text columns are trimmed on read. Leading or trailing whitespace stored in
                // ReportName, StaticHtml, the script columns or LoadingSql is therefore absent
                // from the model, and a model saved back through Update writes the trimmed text.
                model.ReportName = dr["ReportName"].ToString().Trim();
                // EntId is read through KeyField rather than a literal name, so this lookup
                // follows the constant if the key column is renamed there.
                model.EntId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.ModuleId = TypeConverter.StrToInt(dr["ModuleId"].ToString().Trim());
                model.StaticHtml = dr["StaticHtml"].ToString().Trim();
                model.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
                model.LoadingSql = dr["LoadingSql"].ToString().Trim();
                // Bit columns come back from the DataRow as bool values, whose text is "True" or
                // "False". StrToBool parses that text back.
                model.StartUsingJs = TypeConverter.StrToBool(dr["StartUsingJs"].ToString().Trim());
                model.AtServer = TypeConverter.StrToBool(dr["AtServer"].ToString().Trim());
                model.PageSize = TypeConverter.StrToInt(dr["PageSize"].ToString().Trim());
                model.AutoPublicJs = dr["AutoPublicJs"].ToString().Trim();
                model.AutoInitJs = dr["AutoInitJs"].ToString().Trim();
                model.AutoOtherJS = dr["AutoOtherJS"].ToString().Trim();
                model.OtherMsg = dr["OtherMsg"].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
                model.Creator = dr["Creator"].ToString().Trim();
                // A NULL CreateTime reads as empty text and becomes DateTime.MinValue through the
                // explicit default. GetSqlParameter and GetSqlCommand_SetParameters turn MinValue
                // back into DBNull, so a missing date survives a read-then-save round trip as
                // NULL.
                model.CreateTime = TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim(), DateTime.MinValue);
                model.EditorId = TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
                model.Editor = dr["Editor"].ToString().Trim();
                // EditTime follows the same NULL-to-MinValue rule as CreateTime, and the write
                // paths map it back the same way.
                model.EditTime = TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim(), DateTime.MinValue);
                model.AccountId = TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());
                #endregion
                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 把多个DataRow对象，转换为一个List （<Ixmefen_TitleList_Run>） 实体集
        /// </summary>
        /// <param name="drs">DataRow多个数组对象</param>
        /// <returns></returns>
        public static List<Ixmefen.Model.Ixmefen_TitleList_Run> ConvertObjToEntityList(ref DataRow[] drs)
        {
            List<Ixmefen.Model.Ixmefen_TitleList_Run> modelList = new List<Ixmefen.Model.Ixmefen_TitleList_Run>();

            Ixmefen.Model.Ixmefen_TitleList_Run model = new Ixmefen.Model.Ixmefen_TitleList_Run();
            // Rows map one to one into the list in array order, so the list has exactly drs.Length
            // items. A null element in drs becomes a null element in the list, because
            // ConvertToObj returns null for it.
            for (int n = 0; n < drs.Length; n++)
            {
                model = ConvertToObj(drs[n]);
                modelList.Add(model);
            }
            return modelList;
        }

        /// <summary>
        ///  将List （<model>） 类型转换为泛型接口的实体
        /// </summary>
        /// <param name="modelListObj">List （<model>）对象</param>
        /// <returns>返回类型为IReport_Run的泛型接口的实体</returns>
        public static List<Ixmefen.Model.IReport_Run> ConvertToInterfaceList(List<Ixmefen.Model.Ixmefen_TitleList_Run> modelListObj)
        {
            List<Ixmefen.Model.IReport_Run> modelList = new List<Ixmefen.Model.IReport_Run>();
            // A null input list produces an empty list rather than null. Callers can iterate the
            // result without a null check.
            if (modelListObj != null)
            {
                for (int n = 0; n < modelListObj.Count; n++)
                {

                    // Each model is added by reference as IReport_Run, so both lists hold the same
                    // objects and a change made through one is seen through the other.
                    modelList.Add(modelListObj[n]);
                }
            }
            return modelList;
        }

        /// <summary>
        ///  代码生成器[V2013.05.12]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        ///  获取数据库命令行所用的 SqlParameter参数
        /// </summary>
        /// <param name="model">实体类model</param>
        /// <returns>返回为数组的 SqlParameter参数 </returns>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.IReport_Run model)
        {
            // The 21 parameters follow the column order of the insert text, and each entry's index
            // is fixed. The assignments below address them by position, as does
            // GetSqlCommand_SetParameters. Adding or reordering a column therefore means changing
            // this array, the index assignments, GetSqlCommand_AddParameters and both SQL texts
            // together. In ADO.NET, VarChar with size -1 declares varchar(max); the other text
            // sizes declare 50 for ReportName and Creator and 40 for Editor.
            SqlParameter[] parameters ={ new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier,16),
					                  new SqlParameter("@ReportName", SqlDbType.VarChar,50),
					                  new SqlParameter("@EntId", SqlDbType.Int,4),
					                  new SqlParameter("@ModuleId", SqlDbType.Int,4),
					                  new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					                  new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					                  new SqlParameter("@LoadingSql", SqlDbType.VarChar,-1),
					                  new SqlParameter("@StartUsingJs", SqlDbType.Bit,1),
					                  new SqlParameter("@AtServer", SqlDbType.Bit,1),
					                  new SqlParameter("@PageSize", SqlDbType.Int,4),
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

            parameters[0].Value = model.ReportId;
            parameters[1].Value = model.ReportName;
            parameters[2].Value = model.EntId;
            if (model.EntId < 1)
                parameters[3].Direction = ParameterDirection.InputOutput;
            parameters[3].Value = model.ModuleId;
            parameters[4].Value = model.StaticHtml;
            parameters[5].Value = model.DIYJsCss;
            parameters[6].Value = model.LoadingSql;
            parameters[7].Value = model.StartUsingJs;
            parameters[8].Value = model.AtServer;
            parameters[9].Value = model.PageSize;
            parameters[10].Value = model.AutoPublicJs;
            parameters[11].Value = model.AutoInitJs;
            parameters[12].Value = model.AutoOtherJS;
            parameters[13].Value = model.OtherMsg;
            parameters[14].Value = model.CreatorId;
            parameters[15].Value = model.Creator;
            // DateTime.MinValue marks "no date": ConvertToObj produces it for NULL columns. Here
            // it becomes DBNull, so SQL Server's datetime type, whose range starts in 1753, never
            // receives the year-one value.
            if (model.CreateTime != DateTime.MinValue)
                parameters[16].Value = model.CreateTime;
            else parameters[16].Value = DBNull.Value;

            parameters[17].Value = model.EditorId;
            parameters[18].Value = model.Editor;
            // EditTime uses the same MinValue-to-DBNull rule as CreateTime.
            if (model.EditTime != DateTime.MinValue)
                parameters[19].Value = model.EditTime;
            else parameters[19].Value = DBNull.Value;

            parameters[20].Value = model.AccountId;

            // A fresh array is built on every call. ADO.NET lets a SqlParameter belong to only one
            // command's collection at a time, so each CommandInfo and each helper call must get
            // its own set.
            return parameters;
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取SQL的Insert语句 
        /// </summary>
        /// <param name="strSQL">空字符串</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL falls back to the default insert, which writes all 21 columns
            // including EntId from @EntId. Any other text is used as given. Every @name that text
            // references has to be among the 21 names GetSqlParameter binds.
            if ((strSQL == null) || (strSQL.Trim() == ""))
                strSQL = "\n Insert into Ixmefen_TitleList_Run ( \n [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] \n) values (\n @ReportId,@ReportName,@EntId,@ModuleId,@StaticHtml,@DIYJsCss,@LoadingSql,@StartUsingJs,@AtServer,@PageSize,@AutoPublicJs,@AutoInitJs,@AutoOtherJS,@OtherMsg,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId \n) \n  ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取SQL的Update语句
        /// </summary>
        /// <param name="strSQL">空字符串</param>
        /// <returns></returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update sets every column except EntId and CreatorId. It matches a row
            // only when both EntId and CreatorId equal the model's values, so a model whose
            // CreatorId differs from the stored one updates nothing. CreatorId cannot be changed
            // through this text.
            if ((strSQL == null) || (strSQL.Trim() == ""))
                strSQL = "update Ixmefen_TitleList_Run set [ReportId]=@ReportId,[ReportName]=@ReportName,[ModuleId]=@ModuleId,[StaticHtml]=@StaticHtml,\n[DIYJsCss]=@DIYJsCss,[LoadingSql]=@LoadingSql,[StartUsingJs]=@StartUsingJs,[AtServer]=@AtServer,[PageSize]=@PageSize,\n[AutoPublicJs]=@AutoPublicJs,[AutoInitJs]=@AutoInitJs,[AutoOtherJS]=@AutoOtherJS,[OtherMsg]=@OtherMsg,\n[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,\n[AccountId]=@AccountId\n where [EntId]=@EntId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取添加数据的SqlCommandList
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // The list holds a single insert command with its own parameter array. Unlike the
            // update and delete builders in this class, no EffentNextType argument is given to
            // this CommandInfo.
            sqllist.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return sqllist;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取修改数据的SqlCommandList
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> sqllist = new System.Collections.Generic.List<CommandInfo>();
            // The update command is tagged with EffentNextType.SolicitationEvent, the same tag the
            // delete builders below use.
            sqllist.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent));
            return sqllist;
        }


        /// <summary>
        /// 对增加或修改Dcx_TitleList_Run实体的命令对象的参数设置
        /// 说明：主要用于确保参数类型的统一，不同的数据库类型，处理不太一样，如SQL中的VARCHAR对应于Oracle中的VARCHAR2，
        /// [GetSqlCommand、GetSqlCommand_AddParameters、GetSqlCommand_SetParameters]这三个方法的配合使用模式为：
        /// (调用GetSqlCommand)或(先调用GetSqlCommand_AddParameters，再调用GetSqlCommand_SetParameters) 
        /// </summary>
        /// <param name="cmd">命令对象</param>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_TitleList_Run model)
        {
            // The order matters. AddParameters clears the collection and recreates all 21
            // parameters, and SetParameters then writes values purely by index. Running
            // SetParameters on a collection built another way would put values into the wrong
            // slots or fail on a short collection.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            // The result is always true; any failure surfaces as an exception from the two calls
            // above.
            return true;
        }

        /// <summary>
        /// 对增加或修改Dcx_TitleList_Run实体的命令对象的参数的属性设置
        /// 说明：主要用于确保参数类型的统一，不同的数据库类型，处理不太一样，如SQL中的VARCHAR对应于Oracle中的VARCHAR2，
        /// [GetSqlCommand、GetSqlCommand_AddParameters、GetSqlCommand_SetParameters]这三个方法的配合使用模式为：
        /// (调用GetSqlCommand)或(先调用GetSqlCommand_AddParameters,再调用GetSqlCommand_SetParameters) 
        /// </summary>
        /// <param name="cmd">命令对象</param>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_TitleList_Run model)
        {

            // A null command is replaced by a new SqlCommand. Because cmd is passed by ref, the
            // new instance reaches the caller.
            if (cmd == null)
                cmd = new SqlCommand();
            // Clearing first lets one command object be reused across several models. Without it,
            // a second call would add a second set of the same 21 names.
            cmd.Parameters.Clear();
            // Names, types and sizes match GetSqlParameter entry for entry, so commands built
            // either way bind the same values to the same positions.
            cmd.Parameters.Add(new SqlParameter("@ReportId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@ReportName", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@LoadingSql", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@StartUsingJs", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AtServer", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@PageSize", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@AutoPublicJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoInitJs", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@AutoOtherJS", SqlDbType.VarChar, -1));
            cmd.Parameters.Add(new SqlParameter("@OtherMsg", SqlDbType.VarChar, -1));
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
        /// 对增加或修改Dcx_TitleList_Run实体的命令对象的参数赋值
        /// 说明：主要用于确保参数类型的统一，不同的数据库类型，处理不太一样，如SQL中的VARCHAR对应于Oracle中的VARCHAR2，
        /// [GetSqlCommand、GetSqlCommand_AddParameters、GetSqlCommand_SetParameters]这三个方法的配合使用模式为：
        /// (调用GetSqlCommand)或(先调用GetSqlCommand_AddParameters,再调用GetSqlCommand_SetParameters) 
        /// </summary>
        /// <param name="cmd">命令对象</param>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_TitleList_Run model)
        {
            // Values are assigned by position only. The collection must hold at least 21
            // parameters in the order GetSqlCommand_AddParameters creates, or the indexes point at
            // the wrong names or run out of range.
            cmd.Parameters[0].Value = model.ReportId;
            cmd.Parameters[1].Value = model.ReportName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.ModuleId;
            cmd.Parameters[4].Value = model.StaticHtml;
            cmd.Parameters[5].Value = model.DIYJsCss;
            cmd.Parameters[6].Value = model.LoadingSql;
            cmd.Parameters[7].Value = model.StartUsingJs;
            cmd.Parameters[8].Value = model.AtServer;
            cmd.Parameters[9].Value = model.PageSize;
            cmd.Parameters[10].Value = model.AutoPublicJs;
            cmd.Parameters[11].Value = model.AutoInitJs;
            cmd.Parameters[12].Value = model.AutoOtherJS;
            cmd.Parameters[13].Value = model.OtherMsg;
            cmd.Parameters[14].Value = model.CreatorId;
            cmd.Parameters[15].Value = model.Creator;
            // CreateTime and, below, EditTime use the same MinValue-to-DBNull mapping as
            // GetSqlParameter, so both command-building paths store a missing date as NULL.
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[16].Value = model.CreateTime;
            else cmd.Parameters[16].Value = DBNull.Value;
            cmd.Parameters[17].Value = model.EditorId;
            cmd.Parameters[18].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[19].Value = model.EditTime;
            else cmd.Parameters[19].Value = DBNull.Value;
            cmd.Parameters[20].Value = model.AccountId;
            return true;
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取删除的SqlCommandList
        /// </summary>
        /// <param name="entId">主键值</param>
        /// <param name="creatorId">创建人ID</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId, int creatorId)
        {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // The list holds a single two-key delete; a wrong creatorId leaves the matching EntId
            // row untouched.
            list.Add(GetCommandInfo_Delete(entId, creatorId));
            return list;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取删除的SqlCommandList
        /// </summary>
        /// <param name="entId">主键值</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<CommandInfo> GetSqlCmdList_Delete(int entId)
        {
            System.Collections.Generic.List<CommandInfo> list = new System.Collections.Generic.List<CommandInfo>();
            // The list holds a single key-only delete, which removes the EntId row whoever created
            // it.
            list.Add(GetCommandInfo_Delete(entId));
            return list;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取添加数据的SQLCommandInfo对象
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strInsertSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.IReport_Run modelObj, string strInsertSQL)
        {
            // This is the same insert text and parameter set as GetSqlCmdList_Insert, returned as
            // a bare CommandInfo instead of inside a list.
            CommandInfo sqlCmd = new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
            return sqlCmd;
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取修改数据的SQLCommandInfo对象
        /// </summary>
        /// <param name="modelObj"></param>
        /// <param name="strUpdateSQL"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.IReport_Run modelObj, string strUpdateSQL)
        {
            // This is the same update text and SolicitationEvent tag as GetSqlCmdList_Update,
            // returned as a bare CommandInfo.
            CommandInfo sqlCmd = new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.SolicitationEvent);
            return sqlCmd;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 删除一条数据，获取CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId, int creatorId)
        {
            // The delete matches only when both EntId and CreatorId agree. Passing another
            // creator's id for an existing EntId deletes nothing.
            string strSql = "delete  From [Ixmefen_TitleList_Run]  where [EntId]=@EntId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            CommandInfo sqlCmd = new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
            return sqlCmd;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 删除一条数据，获取CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int entId)
        {
            // Only EntId is matched, so this command removes the row regardless of its CreatorId.
            string strSql = "delete  From [Ixmefen_TitleList_Run]  where [EntId]=@EntId ";
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            CommandInfo sqlCmd = new CommandInfo(strSql, parameters, EffentNextType.SolicitationEvent);
            return sqlCmd;
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string strAddSQL, string myConnectionString)
        {
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // " select @EntId" is appended only when the default insert text is used, so the batch
            // returns a scalar for GetSingle. That scalar is the value bound to @EntId, which is
            // model.EntId. With custom text nothing is appended, and any scalar has to come from
            // the custom text itself.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @EntId ");
            // The parameter array comes from GetSqlParameter, so the insert binds all 21 model
            // values, including the date fields mapped to DBNull when they hold MinValue.
            SqlParameter[] parameters = GetSqlParameter(model);
            object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);//写入远程数据库
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);//写入本地数据库
            // A null from GetSingle becomes -1. Any other object goes through Convert.ToInt32,
            // which throws on values it cannot convert, such as DBNull.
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
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 增加一条数据
        /// </summary>
        public static int Add(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            // Passing null as the SQL text selects the default insert and the appended select in
            // the three-argument Add.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReport_Run model, string strUpdateSQL, string myConnectionString)
        {
            // GetSqlString_Update returns the caller's text when it is non-blank. Either way the
            // full 21-parameter set from GetSqlParameter is bound, so custom text may use any of
            // those names.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.IReport_Run model, string myConnectionString)
        {
            // Passing null selects the default update text, with its two-key where clause.
            return Update(model, null, myConnectionString);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleList_Run] ");
            // Both keys must match. A creatorId that differs from the stored one deletes nothing;
            // the row stays in place.
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 删除一条数据
        /// </summary>
        public static bool Delete(int entId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleList_Run] ");
            // This delete filters on EntId alone, so it removes the row whatever its CreatorId.
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 删除所有数据。危险操作
        /// </summary>
        public static bool DeleteAll(string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            // With no where clause, every row of the table is removed on the selected connection.
            // Nothing in this class refreshes the cached table afterwards.
            strSql.Append("delete  From [Ixmefen_TitleList_Run] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个对象实体。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_TitleList_Run GetModel(int entId, int creatorId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();

            // top 1 keeps at most one row even if several rows match both keys.
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;

            Ixmefen.Model.Ixmefen_TitleList_Run model = new Ixmefen.Model.Ixmefen_TitleList_Run();
            // myConnectionString is handed to this Query overload as given. This method has no
            // null-or-empty branch like the one most other methods use.
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            // A missing DataSet, no table or no rows all give null. Otherwise ConvertToObj maps
            // the first row.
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
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个对象实体。
        /// </summary>
        public static Ixmefen.Model.Ixmefen_TitleList_Run GetModel(int entId, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();

            // This is the key-only variant: it matches EntId without CreatorId and keeps at most
            // one row through top 1.
            strSql.Append("select  top 1  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            Ixmefen.Model.Ixmefen_TitleList_Run model = new Ixmefen.Model.Ixmefen_TitleList_Run();
            // As in the two-key GetModel, the connection string goes to Query unchanged and no
            // empty-string branch is taken.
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
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据传入的条件，获得所有对象列表,返回dataSet类型。
        /// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");

            // The caller's condition passes through RemoveUnSafeOfSql and is appended after "
            // where " only when non-empty after filtering.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // OrderByStr is a non-empty constant, so rows always come back ascending by EntId. The
            // check only has an effect if the constant is emptied.
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString());//连接本地数据库
        }
        /// <summary>
        /// 综合查询,前台调用[SelectCmd] 重载该方法 
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");

            // The condition text may refer to parameters such as @CreatorId that arrive through
            // cmdParms. The text still passes through RemoveUnSafeOfSql before it is appended.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }
            // This overload calls the parameterised Query for both connection cases, while the
            // parameterless GetList uses Query_MyConnString for the remote case.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);//连接本地数据库
        }
        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据传入的条件，获得所有对象列表,返回dataSet类型。
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere, string strOrderBy, string myConnectionString)
        {
            // The field list and the order text are filtered only when non-empty; null or empty
            // values are passed on unchanged. The field list is placed straight after "select", so
            // the caller supplies the exact column list or *.
            strFields = Utils.StrIsNullOrEmpty(strFields) ? strFields : GalroliaHelper.RemoveUnSafeOfSql(strFields);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            // " Order by " is prefixed here, so the caller passes only columns and directions,
            // such as "EntId desc". This differs from the Query overload with strSort, which
            // expects the keywords inside its argument.
            strOrderBy = Utils.StrIsNullOrEmpty(strOrderBy) ? strOrderBy : GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString());//连接本地数据库
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获取前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {

            StringBuilder strSql = new StringBuilder();
            // n is formatted into the text, so n = 5 gives "select top 5 ...". The query has no
            // ORDER BY, so SQL Server does not define which five matching rows come back.
            strSql.Append("select top " + n.ToString() + "  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString());//连接本地数据库
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据传入的条件，获取实体类List
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_TitleList_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            else
            {
                DataRow[] drs = ds.Tables[0].Select();
                return ConvertObjToEntityList(ref drs);
            }
        }
        #region 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// <summary>
        /// 分页获取数据列表. 此种分页方法是按照主键排序取前N行之后再按正常排序取后M行。
        /// </summary>
        /// <param name="start">初始值（一般为0）</param>
        /// <param name="limit">取的行数（一般为每页大小）</param>
        /// <param name="strWhere">查询条件</param>
        /// <param name="myConnectionString">远程数据库连接字符串，为NULL或空时则连接本地数据库</param>
        /// <returns>返回的数据集</returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // A negative start is clamped to 0, so it behaves like a request for the first page.
            if (start < 0)
                start = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // On the first page no subquery is needed: the query takes the top limit matching rows
            // in ascending EntId order. With limit 10 it returns the ten lowest matching EntIds.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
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
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_TitleList_Run] ");

                // Later pages page by key. The subquery takes the first start EntIds of the
                // filtered rows in ascending order, and max picks the last of them. The outer
                // query then takes the next limit rows with a larger EntId. With start 20 and
                // limit 10, if the 20th matching EntId is 57, the result is up to 10 matching rows
                // with EntId above 57.
                strSql.Append("  where [EntId]> ");
                strSql.Append(" (select max (" + KeyField + ") from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // With a filter, the inner top start reads from a derived table of matching
                    // rows, so the skipped rows are counted among matches only. SQL Server
                    // requires the alias on a derived table.
                    strSql.Append(" (select * from [Ixmefen_TitleList_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [" + TableName + "] ");

                // The inner order must agree with OrderByStr, both ascending by EntId, for the max
                // to mark where the previous pages ended.
                strSql.Append("  order by  " + KeyField + " asc "); 

                strSql.Append(" ) as T ");
                // If no row matches, the max is NULL and the comparison excludes every row. If
                // start is at or beyond the number of matches, the max is the largest matching
                // EntId and the page comes back empty.
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied again outside the subquery, because the key comparison
                    // alone would also admit non-matching rows with a larger EntId.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(OrderByStr);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString());//连接本地数据库
        }
        /// <summary>
        /// 分页获取数据列表,此种分页方法是按照自定义排序跳过前N行之后再取后M行。
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere,string strSort,string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // strSort goes through the same filter as the where text before being spliced into two
            // places in the query.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                // strSort is appended directly after the where text, so it must carry the whole
                // clause, for example "order by ReportName asc". An empty strSort leaves the top
                // limit rows unordered.
                strSql.Append(" " + strSort);
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_TitleList_Run] ");

                // Later pages exclude rows with NOT IN. The subquery lists the EntIds of the first
                // start rows under the same filter and sort, and the outer query takes the top
                // limit of the rest in that sort. With start 20, limit 10 and "order by PageSize
                // desc", the 20 rows with the largest PageSize are excluded and the next 10 are
                // returned.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_TitleList_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_TitleList_Run] ");

                // The sort is placed inside the subquery before its closing parenthesis, so the
                // excluded rows are the first start under that sort. Where the sort has ties, SQL
                // Server does not fix which tied rows fall inside the first start, so the boundary
                // among tied rows can differ between calls.
                strSql.Append(" " + strSort + ") ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside, so excluded rows and returned rows both come
                    // from the same filtered set.
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" " + strSort);
            }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString());//连接本地数据库
        }

        /// <summary>
        /// 分页获取数据列表2,此种分页方法是倒序分页。
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The first page takes the top limit matching rows by EntId descending, so the newest
            // keys come first.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  " + KeyField + " desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_TitleList_Run] ");

                // Later pages use NOT IN with EntId descending. For EntIds 1 to 30, start 10 and
                // limit 10, the subquery lists 30 down to 21 and the outer query returns 20 down
                // to 11.
                strSql.Append("  where [EntId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [EntId] from  ");

                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_TitleList_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_TitleList_Run] ");

                // The inner order must match the outer "order by [EntId] desc", or the excluded
                // set would not be the previous pages.
                strSql.Append(" order by  " + KeyField + " desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [EntId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString());//连接本地数据库
        }

        /// <summary>
        /// 分页获取数据列表。此种分页方法是采用存储过程分页和排序
        /// </summary>
        /// <param name="tableTitle">要分页的显示字段，如"[AttachId],[AttachName]"</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageCount">输出：总页数</param>
        /// <param name="recCount">输出：总记录数</param>
        /// <param name="sqlCondition">查询条件，默认为空</param>
        /// <param name="sqlOrderby">排序条件，如"id desc,name asc"，默认为主键正序</param>
        /// <param name="myConnectionString">数据库连接字符串，如果使用远程数据库则必须提供</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, ref int recCount
            , string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // The column list is filtered only when non-empty; the condition and order text are
            // always filtered before being handed on.
            tableTitle = Utils.StrIsNullOrEmpty(tableTitle) ? tableTitle : GalroliaHelper.RemoveUnSafeOfSql(tableTitle);
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // The key field, this table's full column list and the table name go to
            // DbHelperSQL.Query_page with the four paging values by ref. Whatever the helper
            // writes into pageSize, pageIndex, pageCount and recCount therefore reaches the
            // caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount
                , KeyField, " [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] "
                , TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
        #endregion  BasicMethod


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个datarow。
        /// </summary>
        public static DataRow GetDataRow(int entId, int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            // This query matches both keys without top 1. Query_FirstRow receives the whole
            // result, and the row it hands back is returned unchanged, or whatever it returns when
            // nothing matches.
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个DataSet。
        /// </summary>
        public static DataSet GetDataSet(int entId, int creatorId, string myConnectionString)
        {
            // The query has the same two-key filter as GetDataRow, but the full DataSet is
            // returned; callers read the first table themselves.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			,new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);//连接远程数据库
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);//连接本地数据库
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得数据列表（比DataSet效率高）
        /// 获取指定条件的数据记录
        /// </summary>
        public static SqlDataReader GetReader(int entId, int creatorId, string myConnectionString)
        {
            // The SqlDataReader is returned open and unread, so the caller iterates it and must
            // dispose it when done.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [EntId]=@EntId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			,
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            parameters[1].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//连接远程数据库
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);//连接本地数据库
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个datarow。
        /// </summary>
        public static DataRow GetDataRow(int entId, string myConnectionString)
        {
            // The key-only filter can match only one EntId row, and that row is handed back
            // through Query_FirstRow.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [EntId]=@EntId ");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个DataSet。
        /// </summary>
        public static DataSet GetDataSet(int entId, string myConnectionString)
        {
            // The key-only filter is used here, and the whole DataSet is returned instead of a
            // single row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得数据列表（比DataSet效率高）
        /// 获取指定条件的数据记录
        /// </summary>
        public static SqlDataReader GetReader(int entId, string myConnectionString)
        {
            // This key-only reader is open and unread on return, and the caller must dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [EntId]=@EntId");
            SqlParameter[] parameters ={
					new SqlParameter("@EntId", SqlDbType.Int,4)			};
            parameters[0].Value = entId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//连接远程数据库
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);//连接本地数据库
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得数据列表（比DataSet效率高）
        /// 获取指定条件的数据记录
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The condition goes through RemoveUnSafeOfSql. A blank result adds no where clause,
            // so the reader covers the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);//连接远程数据库
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());//连接本地数据库
        }

        #region 根据某一字段的唯一值获取相应对象或model

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获取数据记录。
        /// </summary>
        public static SqlDataReader GetReader_byCreatorId(int creatorId, string myConnectionString)
        {
            // Every row created by creatorId comes back through the reader, not just one, with no
            // ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_TitleList_Run] ");
            strSql.Append(" where [CreatorId]=@CreatorId");
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);//连接远程数据库
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);//连接本地数据库
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获取一个datarow。
        /// </summary>
        public static DataRow GetDataRow_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            // The condition text carries @CreatorId, which is bound through the params overload of
            // GetList. That GetList appends the ascending EntId order, so the row returned is that
            // creator's row with the lowest EntId.
            DataSet ds = GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row of the first table is returned; any further rows of the same
                // creator are dropped.
                return ds.Tables[0].Rows[0];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获取一个DataSet。
        /// </summary>
        public static DataSet GetDataSet_byCreatorId(int creatorId, string myConnectionString)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            // This returns the whole ascending-by-EntId DataSet for the creator, the same query
            // GetDataRow_byCreatorId takes its first row from.
            return GetList("[CreatorId]=@CreatorId", myConnectionString, parameters);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获得一个Dcx_TitleList_Run对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_TitleList_Run GetModel_byCreatorId(int creatorId, string myConnectionString)
        {
            // This reads the database through GetDataRow_byCreatorId. GetModel_ByCreatorId, which
            // differs only in the case of one letter, reads the cached table instead.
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
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，删除记录
        /// </summary>
        public static bool Delete_byCreatorId(int creatorId, string myConnectionString)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_TitleList_Run] ");
            // Every row with this CreatorId is removed, not a single record.
            strSql.Append(" where [CreatorId]=@CreatorId ");
            SqlParameter[] parameters ={
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[0].Value = creatorId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        #endregion


        #region 非常用【扩展方法】代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        //这里主要用于建立类实例后的使用
        /// <summary>
        /// 获得最大ID
        /// </summary>
        public int GetMaxId()
        {
            // Instance wrappers such as this one pass the ConnectionString field, so an instance
            // built with the default constructor works on the default connection.
            return GetMaxId(ConnectionString);
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.IReport_Run model)
        {
            // The result is whatever the static Add returns: the scalar selected after the insert,
            // or -1 when GetSingle gives null.
            return Add(model, ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.IReport_Run model)
        {
            // The default update text is used, so the model's EntId and CreatorId must both match
            // the stored row for anything to change.
            return Update(model, ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int entId, int creatorId)
        {
            // This uses the two-key delete, so a wrong creatorId removes nothing.
            return Delete(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 删除所有数据,危险操作
        /// </summary>
        public bool DeleteAll()
        {
            // Every row is removed on the instance's connection, with no filter.
            return DeleteAll(ConnectionString);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_TitleList_Run GetModel(int entId, int creatorId)
        {

            // The field goes to the static GetModel, which passes it to Query without its own
            // empty-string branch.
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
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            // Instance paging always uses the ascending key-based Query, not the overload that
            // takes a sort text.
            return  Query(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 分页获取数据列表2,此种分页方法是倒序分页。
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个datarow。
        /// </summary>
        public DataRow GetDataRow(int entId, int creatorId)
        {
            return GetDataRow(entId, creatorId, ConnectionString);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得一个DataSet。
        /// </summary>
        public DataSet GetDataSet(int entId, int creatorId)
        {
            return GetDataSet(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得数据列表（比DataSet效率高）
        /// 获取指定条件的数据记录
        /// </summary>
        public SqlDataReader GetReader(int entId, int creatorId)
        {
            return GetReader(entId, creatorId, ConnectionString);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 获得数据列表（比DataSet效率高）
        /// 获取指定条件的数据记录
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获取数据记录。
        /// </summary>
        public SqlDataReader GetReader_byCreatorId(int creatorId)
        {
            return GetReader_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获取一个datarow。
        /// </summary>
        public DataRow GetDataRow_byCreatorId(int creatorId)
        {
            return GetDataRow_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获取一个DataSet。
        /// </summary>
        public DataSet GetDataSet_byCreatorId(int creatorId)
        {
            return GetDataSet_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，获得一个Dcx_TitleList_Run对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_TitleList_Run GetModel_byCreatorId(int creatorId)
        {
            return GetModel_byCreatorId(creatorId, ConnectionString);
        }


        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，删除记录
        /// </summary>
        public bool Delete_byCreatorId(int creatorId)
        {
            return Delete_byCreatorId(creatorId, ConnectionString);
        }
        #endregion


        # region 从Cache中获取对象

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据entId，creatorId 获取一个Dcx_TitleList_Run的实体model。这里是先从CACHE缓存获取，如果没有，再从数据库读取
        /// </summary>
        public static Ixmefen.Model.Ixmefen_TitleList_Run GetIxmefen_TitleList_RunModel(int entId, int creatorId)
        {
            // A null from the cache lookup is passed through, and ConvertToObj(null) gives null. A
            // key missing from the cached table therefore yields null; no separate database query
            // is made for the row.
            return Ixmefen_TitleList_Run.ConvertToObj(Get_Ixmefen_TitleList_Run_byKeyField(entId, creatorId));
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据entId 获取一个Dcx_TitleList_Run的实体model。这里是先从CACHE缓存获取，如果没有，再从数据库读取
        /// </summary>
        public static Ixmefen.Model.Ixmefen_TitleList_Run GetIxmefen_TitleList_RunModel(int entId)
        {
            // This key-only variant also returns null when the cached table has no row with this
            // EntId.
            return Ixmefen_TitleList_Run.ConvertToObj(Get_Ixmefen_TitleList_Run_byKeyField(entId));
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 此方法用于读取所有Dcx_TitleList_Run ，读取出来的数据保存在CACHE中，CACHE时间为12小时（43200秒）。
        /// </summary>
        public static DataTable GetAll_Ixmefen_TitleList_Run()
        {
            // The whole table lives under the cache key "/Ixmefen_TitleList_Run". On a miss, every
            // row is loaded through the default connection in ascending EntId order.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_TitleList_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_TitleList_Run]   order by  EntId asc ");
                // The lifetime 60 * 12 * 60 is 43200 seconds, twelve hours. Nothing in this class
                // removes the entry after Add, Update or Delete, so cached reads may not reflect
                // those writes until the entry leaves the cache.
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_TitleList_Run", ds.Tables[0], 60 * 12 * 60);   //缓存12小时
                dt = ds.Tables[0];
            }

            return dt;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据主键值【entId，creatorId】获取其中一条记录，主要用于对象内的查询
        /// </summary>
        public static DataRow Get_Ixmefen_TitleList_Run_byKeyField(int entId, int creatorId)
        {
            // This repeats the loading steps of GetAll_Ixmefen_TitleList_Run with the same key,
            // query and lifetime, so the three copies have to change together.
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_TitleList_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_TitleList_Run]   order by  EntId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_TitleList_Run", ds.Tables[0], 60 * 12 * 60);  //缓存12小时
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // The filter uses DataTable expression syntax, evaluated in memory, not SQL sent to
            // the server. For entId 5 and creatorId 7 it reads " EntId='5'  and CreatorId=7". The
            // first match in cached EntId order is returned.
            DataRow[] dr = dt.Select(" EntId='" + entId.ToString().Trim() + "'  and CreatorId=" + creatorId + "");
            if (dr != null && dr.Length > 0)
                return dr[0];
            else
                return null;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据主键值【entId】获取其中一条记录，主要用于对象内的查询
        /// </summary>
        public static DataRow Get_Ixmefen_TitleList_Run_byKeyField(int entId)
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache("/Ixmefen_TitleList_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [ReportId],[ReportName],[EntId],[ModuleId],[StaticHtml],[DIYJsCss],[LoadingSql],[StartUsingJs],[AtServer],[PageSize],[AutoPublicJs],[AutoInitJs],[AutoOtherJS],[OtherMsg],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_TitleList_Run]   order by  EntId asc ");
                Ixmefen.Cache.Caches.AddIntoCache("/Ixmefen_TitleList_Run", ds.Tables[0], 60 * 12 * 60);  //缓存12小时
                dt = ds.Tables[0];
            }

            if (dt == null)
                return null;
            // With only EntId in the filter, the first cached row with that key is returned, or
            // null if none has it.
            DataRow[] dr = dt.Select(" EntId='" + entId.ToString().Trim() + "' ");
            if (dr != null && dr.Length > 0)
                return dr[0];
            else
                return null;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据搜索条件，获取记录
        /// </summary>
        public static DataRow[] Get_Ixmefen_TitleList_Run_BystrWhere(string strWhere)
        {
            // strWhere here is a DataTable.Select expression run over the cached rows, not a SQL
            // clause. An empty expression makes Select return every cached row, still in ascending
            // EntId order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataTable dt = GetAll_Ixmefen_TitleList_Run();
            if (dt == null) return null;
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据搜索条件，获取实体+记录
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_TitleList_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The text is filtered here and again inside Get_Ixmefen_TitleList_Run_BystrWhere
            // before it reaches DataTable.Select.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            DataRow[] drs = Get_Ixmefen_TitleList_Run_BystrWhere(strWhere);
            // This gives one model per matching cached row, in ascending EntId order.
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，从缓存中获取一条记录
        /// </summary>
        public static DataRow Get_Ixmefen_TitleList_Run_byCreatorId(int creatorId)
        {
            // The creator id is formatted into an in-memory expression, so creatorId 7 gives
            // "[CreatorId]=7".
            DataRow[] drs = Get_Ixmefen_TitleList_Run_BystrWhere("[CreatorId]=" + creatorId);
            // Because the cache is ordered ascending by EntId, this is that creator's row with the
            // lowest EntId.
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 代码生成器[V2011.11.28]【表名:Ixmefen_TitleList_Run;表说明:报表列表】[自增量:EntId;创建人:Ixmefen.Maintain.dll]
        /// 根据creatorId，从缓存中获取一个最新的实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_TitleList_Run GetModel_ByCreatorId(int creatorId)
        {
            // When no cached row matches, dr is null and ConvertToObj turns it into a null model.
            DataRow dr = Get_Ixmefen_TitleList_Run_byCreatorId(creatorId);
            Ixmefen.Model.Ixmefen_TitleList_Run model = ConvertToObj(dr);
            return model;
        }
        #endregion
    }
}
