/*
 * Reads and writes rows of the Ixmefen_Tree_Run SQL Server table through DbHelperSQL, and maps
 * each row to and from the Ixmefen.Model.Ixmefen_Tree_Run class. Most static methods take a
 * connection string and fall back to DbHelperSQL's overloads without one when it is null or empty;
 * the instance methods pass the ConnectionString field to them. Writes bind the model's 69 columns
 * by position, through GetSqlParameter or the GetSqlCommand pair. Reads build SELECT text, append
 * any caller-supplied clause after GalroliaHelper.RemoveUnSafeOfSql, and turn rows back into
 * models with ConvertToObj. A second set of lookups filters a whole-table DataTable that Caches
 * holds under the key "/Ixmefen_Tree_Run", and none of this class's write methods touch that
 * entry.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Ixmefen.Model;
using Ixmefen.DBUtility;
using Ixmefen.Cache;

using Ixmefen.Common;
using Ixmefen.Common.Generic;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 树-运行库 数据访问类:Ixmefen_Tree_Run
	/// </summary>
	public class Ixmefen_Tree_Run
	{

		/// <summary>
        /// 排序语句
        /// </summary>
        public const string OrderByStr = "  order by  TreeId asc ";
        
        /// <summary>
        /// 主键Field
        /// </summary>
        public const string KeyField="TreeId";
        
        /// <summary>
        /// 表名
        /// </summary>
        public const string TableName="Ixmefen_Tree_Run";

        /// <summary>
        /// 连接字符串
        /// </summary>
        public string ConnectionString = "";

		
		/// <summary>
		/// 默认构造函数根据连接字符串构造，连接字符串为空根据配置查找
		/// </summary>
		public Ixmefen_Tree_Run()
		{
			// An empty string here is the signal that the static methods read: each of the
			// instance wrappers below passes ConnectionString on, so an empty value makes most of
			// them use the DbHelperSQL overloads that take no connection string.
			ConnectionString = "";
		}
		
		/// <summary>
		/// 可根据连接字符串构造
		/// </summary>
		public Ixmefen_Tree_Run( string connectionString )
		{
			// The string is stored as given, with no check. A null value has the same effect as an
			// empty one in the methods that test for both before choosing a DbHelperSQL overload.
			ConnectionString = connectionString;
		}



        #region  BasicMethod

  
        /// <summary>
        /// 得到最大ID
        /// </summary>
        public static int GetMaxId( string myConnectionString)
        {
			// The column and table names are passed to DbHelperSQL.GetMaxId as literals rather
			// than through KeyField and TableName. If either constant is renamed, this call has to
			// be changed by hand.
			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.GetMaxId("TreeId", "Ixmefen_Tree_Run",myConnectionString); 
			else
			return DbHelperSQL.GetMaxId("TreeId", "Ixmefen_Tree_Run"); 
        }

		
		/// <summary>
		/// 得到查询的记录数
		/// </summary>
		public static int GetCount ( string strWhere, string myConnectionString )
		{
            // The selected column list is the full 69-column list, the same one used by the other
            // SELECT builders in this class, even though only the row count is used.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
			strSql.Append("  from [Ixmefen_Tree_Run] ");
			// The where text is passed through GalroliaHelper.RemoveUnSafeOfSql before it is
			// appended, and the cleaned value is what gets tested and concatenated next. It is raw
			// SQL and must not begin with the word where.
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
			// A where clause is appended only when the cleaned text is not blank after trimming,
			// so an input of "  " counts every row in the table.
			if (strWhere.Trim()!="")
			{
			strSql.Append(" where "+strWhere);
			}

            DataSet Ds = null;
			if(myConnectionString!=null && myConnectionString!="")
			Ds= DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
			Ds= DbHelperSQL.Query(strSql.ToString());
            // The count is the number of rows in the first returned table, so all matching rows
            // are brought back to the client and counted there, not counted by the server. For
            // example, strWhere "EntId=3" with four matching rows returns 4.
            return Ds.Tables[0].Rows.Count; 

		}
		
		/// <summary>
		/// 判断是否存在给定的键的记录
		/// </summary>
		public static bool Exists( int treeId, string myConnectionString)
		{
			// This is a parameterised count(1) on the primary key. DbHelperSQL.Exists turns the
			// scalar into the bool that is returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from [Ixmefen_Tree_Run] ");
			strSql.Append(" where [TreeId]=@TreeId ");

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4)};
			// The Int parameter has size 4 and takes the caller's treeId unchanged. Zero or
			// negative ids are sent to the server as they are.
			cmdParms[0].Value = treeId;

			// This null-or-empty test picks the DbHelperSQL overload, and the same pattern recurs
			// throughout the class. A non-empty string goes to the overload that takes a
			// connection, and anything else goes to the default overload.
			if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Exists(strSql.ToString(),myConnectionString,cmdParms);
			else
			return DbHelperSQL.Exists(strSql.ToString(),cmdParms);
		}

        /// <summary>
        /// 判断是否存在指定表中的某字段的指定值
        /// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
		    // The field name and the value are cleaned by two different helpers, one for
		    // identifiers and one for values, before DbHelperSQL builds the lookup against
		    // TableName. isInt is forwarded unchanged to that helper.
		    fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName(fieldName); 
			fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue); 

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
			else
			return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }
        /// <summary>
        /// 判断是否存在指定条件的项
        /// </summary>
        public static bool Exists(string strWhere)
        {
            // Unlike its overloads, this Exists takes no connection string. It always reads the
            // connection from ConnectString.GetConnectionString_ByWebConfig, whatever the
            // instance's ConnectionString holds.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }


		#endregion  BasicMethod

		#region  ExtensionMethod

        //SqlDataReader DataRow返回泛型
        #region 转化List<Model>方法

		public static Ixmefen.Model.Ixmefen_Tree_Run ConvertToObj(DataRow dr)
		{
            // Each column is read through ToString().Trim() and then converted by
            // Common.TypeConverter. A DBNull cell becomes an empty string first, so null database
            // values come back as the converter's result for "". The row must carry every one of
            // the 69 named columns, because the DataRow indexer throws for a name it does not
            // have. Rows from GetList with a custom field list usually cannot be passed here.
            Ixmefen.Model.Ixmefen_Tree_Run modelObj = new Ixmefen.Model.Ixmefen_Tree_Run();
			// A null row gives a null model. The cache helpers rely on this: they hand a
			// possibly-null DataRow straight in and return whatever comes back.
			if(dr!=null )
			{
				// The primary key is read through the KeyField constant, while the other columns
				// use literal names. Renaming the key column means changing KeyField and every SQL
				// string that lists the column.
				modelObj.TreeId =Common.TypeConverter.StrToInt( dr[KeyField].ToString().Trim());
			    modelObj.TreeName = dr["TreeName"].ToString().Trim();
			    modelObj.EntId =Common.TypeConverter.StrToInt( dr["EntId"].ToString().Trim());
			    modelObj.SystemId =Common.TypeConverter.StrToInt( dr["SystemId"].ToString().Trim());
			    modelObj.ModuleId =Common.TypeConverter.StrToInt( dr["ModuleId"].ToString().Trim());
			    modelObj.DBConnectId =Common.TypeConverter.StrToInt( dr["DBConnectId"].ToString().Trim());
			    modelObj.DIYJsCss = dr["DIYJsCss"].ToString().Trim();
			    modelObj.StaticHtml = dr["StaticHtml"].ToString().Trim();
			    // Bit columns are read as strings such as "True" or "False" and parsed by
			    // StrToBool. An empty cell gets whatever StrToBool returns for "".
			    modelObj.NoTitle =Common.TypeConverter.StrToBool( dr["NoTitle"].ToString().Trim());
			    modelObj.NoSearch =Common.TypeConverter.StrToBool( dr["NoSearch"].ToString().Trim());
			    modelObj.NoImg =Common.TypeConverter.StrToBool( dr["NoImg"].ToString().Trim());
			    modelObj.IsDesigning =Common.TypeConverter.StrToBool( dr["IsDesigning"].ToString().Trim());
			    modelObj.IsStatic =Common.TypeConverter.StrToBool( dr["IsStatic"].ToString().Trim());
			    modelObj.CtrlPrex = dr["CtrlPrex"].ToString().Trim();
			    modelObj.DBTableName1 = dr["DBTableName1"].ToString().Trim();
			    modelObj.DBTableName2 = dr["DBTableName2"].ToString().Trim();
			    modelObj.TreeNodeSQL1 = dr["TreeNodeSQL1"].ToString().Trim();
			    modelObj.TreeNodeSQL2 = dr["TreeNodeSQL2"].ToString().Trim();
			    modelObj.IsDoubleDataSource =Common.TypeConverter.StrToBool( dr["IsDoubleDataSource"].ToString().Trim());
			    modelObj.BindTextFieldName = dr["BindTextFieldName"].ToString().Trim();
			    modelObj.BindFieldDateType =Common.TypeConverter.StrToInt( dr["BindFieldDateType"].ToString().Trim());
			    modelObj.BindFieldName = dr["BindFieldName"].ToString().Trim();
			    modelObj.IsBindToValue =Common.TypeConverter.StrToBool( dr["IsBindToValue"].ToString().Trim());
			    modelObj.BindMode =Common.TypeConverter.StrToInt( dr["BindMode"].ToString().Trim());
			    modelObj.BindModuleType =Common.TypeConverter.StrToInt( dr["BindModuleType"].ToString().Trim());
			    modelObj.LeftBoxWidth =Common.TypeConverter.StrToInt( dr["LeftBoxWidth"].ToString().Trim());
			    modelObj.RightBoxWidth =Common.TypeConverter.StrToInt( dr["RightBoxWidth"].ToString().Trim());
			    modelObj.Height =Common.TypeConverter.StrToInt( dr["Height"].ToString().Trim());
			    modelObj.TreeTitle = dr["TreeTitle"].ToString().Trim();
			    modelObj.SearchIputDefaultText = dr["SearchIputDefaultText"].ToString().Trim();
			    modelObj.TextFieldName1 = dr["TextFieldName1"].ToString().Trim();
			    modelObj.ValueFieldName1 = dr["ValueFieldName1"].ToString().Trim();
			    modelObj.ParentFieldName1 = dr["ParentFieldName1"].ToString().Trim();
			    modelObj.IconUrlFieldName1 = dr["IconUrlFieldName1"].ToString().Trim();
			    modelObj.ExIconUrlFieldName1 = dr["ExIconUrlFieldName1"].ToString().Trim();
			    modelObj.UrlFieldName1 = dr["UrlFieldName1"].ToString().Trim();
			    modelObj.TopNode_ParentValue1 = dr["TopNode_ParentValue1"].ToString().Trim();
			    modelObj.TreeNode_JSonClick1 = dr["TreeNode_JSonClick1"].ToString().Trim();
			    modelObj.Tree_Dynamic1 =Common.TypeConverter.StrToBool( dr["Tree_Dynamic1"].ToString().Trim());
			    modelObj.UseCache1 =Common.TypeConverter.StrToBool( dr["UseCache1"].ToString().Trim());
			    modelObj.TextFieldName2 = dr["TextFieldName2"].ToString().Trim();
			    modelObj.ValueFieldName2 = dr["ValueFieldName2"].ToString().Trim();
			    modelObj.ParentFieldName2 = dr["ParentFieldName2"].ToString().Trim();
			    modelObj.IconUrlFieldName2 = dr["IconUrlFieldName2"].ToString().Trim();
			    modelObj.ExIconUrlFieldName2 = dr["ExIconUrlFieldName2"].ToString().Trim();
			    modelObj.UrlFieldName2 = dr["UrlFieldName2"].ToString().Trim();
			    modelObj.TopNode_ParentValue2 = dr["TopNode_ParentValue2"].ToString().Trim();
			    modelObj.TreeNode_JSonClick2 = dr["TreeNode_JSonClick2"].ToString().Trim();
			    modelObj.Tree_Dynamic2 =Common.TypeConverter.StrToBool( dr["Tree_Dynamic2"].ToString().Trim());
			    modelObj.UseCache2 =Common.TypeConverter.StrToBool( dr["UseCache2"].ToString().Trim());
			    modelObj.LinkFieldName = dr["LinkFieldName"].ToString().Trim();
			    modelObj.Right_ListBoxTitle = dr["Right_ListBoxTitle"].ToString().Trim();
			    modelObj.AddAllAlertText = dr["AddAllAlertText"].ToString().Trim();
			    modelObj.Right_Hidden =Common.TypeConverter.StrToBool( dr["Right_Hidden"].ToString().Trim());
			    modelObj.AddAll_JSonClick = dr["AddAll_JSonClick"].ToString().Trim();
			    modelObj.DoCallBack =Common.TypeConverter.StrToBool( dr["DoCallBack"].ToString().Trim());
			    modelObj.LeftDrag =Common.TypeConverter.StrToBool( dr["LeftDrag"].ToString().Trim());
			    modelObj.RightDrag =Common.TypeConverter.StrToBool( dr["RightDrag"].ToString().Trim());
			    modelObj.LeftRightSpace_Width =Common.TypeConverter.StrToInt( dr["LeftRightSpace_Width"].ToString().Trim());
			    modelObj.CreatorId =Common.TypeConverter.StrToInt( dr["CreatorId"].ToString().Trim());
			    modelObj.Creator = dr["Creator"].ToString().Trim();
			    // A null or unparsable CreateTime becomes DateTime.MinValue. GetSqlParameter turns
			    // MinValue back into DBNull, so a null date read here is written back as null
			    // rather than as a real date.
			    modelObj.CreateTime =Common.TypeConverter.StrToDateTime( dr["CreateTime"].ToString().Trim(),DateTime.MinValue);
			    modelObj.EditorId =Common.TypeConverter.StrToInt( dr["EditorId"].ToString().Trim());
			    modelObj.Editor = dr["Editor"].ToString().Trim();
			    // EditTime uses the same MinValue rule as CreateTime, and it pairs with the
			    // matching DBNull branch in both parameter builders.
			    modelObj.EditTime =Common.TypeConverter.StrToDateTime( dr["EditTime"].ToString().Trim(),DateTime.MinValue);
			    modelObj.Remark = dr["Remark"].ToString().Trim();
			    modelObj.SSystemId =Common.TypeConverter.StrToInt( dr["SSystemId"].ToString().Trim());
			    modelObj.STreeId =Common.TypeConverter.StrToInt( dr["STreeId"].ToString().Trim());
			    modelObj.AccountId =Common.TypeConverter.StrToInt( dr["AccountId"].ToString().Trim());
			    return modelObj;
			}
			else
			{
				return null;
			}
        }
	
		/// <summary>
		/// 将DataRow[]对象值转换成List对象
		/// </summary>
		public static List<Ixmefen.Model.Ixmefen_Tree_Run> ConvertObjToEntityList(ref DataRow[] drs)
		{
			// One model is produced per array element, in the array's order. A null element gives
			// a null entry in the list, because ConvertToObj returns null for it. The array is
			// passed by ref but is never reassigned.
			List<Ixmefen.Model.Ixmefen_Tree_Run> modelList = new List<Ixmefen.Model.Ixmefen_Tree_Run> ();
			Ixmefen.Model.Ixmefen_Tree_Run modelObj=new Ixmefen.Model.Ixmefen_Tree_Run ();
			for (int n=0;n<drs.Length;n++)
			{
				// The model created before the loop is replaced on the first pass. With an empty
				// array the loop does not run, and an empty list is returned.
				modelObj=ConvertToObj(drs[n]);
				modelList.Add(modelObj);
			}
			
			return modelList;
		}

        /// <summary>
        /// 获得Sql参数
        /// </summary>
        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Tree_Run model)
        {
            // The parameters are positional: the index used below for each value, the order in
            // GetSqlCommand_AddParameters, and the column order in the default INSERT must all
            // line up. Adding a column means adding it at the same position in all three places. A
            // VarChar size of -1 declares a varchar(max) parameter. The TinyInt ones hold values
            // from 0 to 255.
            SqlParameter[] parameters = {
					new SqlParameter("@TreeId", SqlDbType.Int,4),
					new SqlParameter("@TreeName", SqlDbType.VarChar,50),
					new SqlParameter("@EntId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@ModuleId", SqlDbType.Int,4),
					new SqlParameter("@DBConnectId", SqlDbType.Int,4),
					new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1),
					new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1),
					new SqlParameter("@NoTitle", SqlDbType.Bit,1),
					new SqlParameter("@NoSearch", SqlDbType.Bit,1),
					new SqlParameter("@NoImg", SqlDbType.Bit,1),
					new SqlParameter("@IsDesigning", SqlDbType.Bit,1),
					new SqlParameter("@IsStatic", SqlDbType.Bit,1),
					new SqlParameter("@CtrlPrex", SqlDbType.VarChar,200),
					new SqlParameter("@DBTableName1", SqlDbType.VarChar,100),
					new SqlParameter("@DBTableName2", SqlDbType.VarChar,100),
					new SqlParameter("@TreeNodeSQL1", SqlDbType.VarChar,-1),
					new SqlParameter("@TreeNodeSQL2", SqlDbType.VarChar,-1),
					new SqlParameter("@IsDoubleDataSource", SqlDbType.Bit,1),
					new SqlParameter("@BindTextFieldName", SqlDbType.VarChar,50),
					new SqlParameter("@BindFieldDateType", SqlDbType.TinyInt,1),
					new SqlParameter("@BindFieldName", SqlDbType.VarChar,50),
					new SqlParameter("@IsBindToValue", SqlDbType.Bit,1),
					new SqlParameter("@BindMode", SqlDbType.TinyInt,1),
					new SqlParameter("@BindModuleType", SqlDbType.TinyInt,1),
					new SqlParameter("@LeftBoxWidth", SqlDbType.Int,4),
					new SqlParameter("@RightBoxWidth", SqlDbType.Int,4),
					new SqlParameter("@Height", SqlDbType.Int,4),
					new SqlParameter("@TreeTitle", SqlDbType.VarChar,200),
					new SqlParameter("@SearchIputDefaultText", SqlDbType.VarChar,200),
					new SqlParameter("@TextFieldName1", SqlDbType.VarChar,200),
					new SqlParameter("@ValueFieldName1", SqlDbType.VarChar,200),
					new SqlParameter("@ParentFieldName1", SqlDbType.VarChar,200),
					new SqlParameter("@IconUrlFieldName1", SqlDbType.VarChar,200),
					new SqlParameter("@ExIconUrlFieldName1", SqlDbType.VarChar,200),
					new SqlParameter("@UrlFieldName1", SqlDbType.VarChar,200),
					new SqlParameter("@TopNode_ParentValue1", SqlDbType.VarChar,200),
					new SqlParameter("@TreeNode_JSonClick1", SqlDbType.VarChar,200),
					new SqlParameter("@Tree_Dynamic1", SqlDbType.Bit,1),
					new SqlParameter("@UseCache1", SqlDbType.Bit,1),
					new SqlParameter("@TextFieldName2", SqlDbType.VarChar,200),
					new SqlParameter("@ValueFieldName2", SqlDbType.VarChar,200),
					new SqlParameter("@ParentFieldName2", SqlDbType.VarChar,200),
					new SqlParameter("@IconUrlFieldName2", SqlDbType.VarChar,200),
					new SqlParameter("@ExIconUrlFieldName2", SqlDbType.VarChar,200),
					new SqlParameter("@UrlFieldName2", SqlDbType.VarChar,200),
					new SqlParameter("@TopNode_ParentValue2", SqlDbType.VarChar,200),
					new SqlParameter("@TreeNode_JSonClick2", SqlDbType.VarChar,200),
					new SqlParameter("@Tree_Dynamic2", SqlDbType.Bit,1),
					new SqlParameter("@UseCache2", SqlDbType.Bit,1),
					new SqlParameter("@LinkFieldName", SqlDbType.VarChar,200),
					new SqlParameter("@Right_ListBoxTitle", SqlDbType.VarChar,50),
					new SqlParameter("@AddAllAlertText", SqlDbType.VarChar,50),
					new SqlParameter("@Right_Hidden", SqlDbType.Bit,1),
					new SqlParameter("@AddAll_JSonClick", SqlDbType.VarChar,200),
					new SqlParameter("@DoCallBack", SqlDbType.Bit,1),
					new SqlParameter("@LeftDrag", SqlDbType.Bit,1),
					new SqlParameter("@RightDrag", SqlDbType.Bit,1),
					new SqlParameter("@LeftRightSpace_Width", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@Remark", SqlDbType.VarChar,100),
					new SqlParameter("@SSystemId", SqlDbType.Int,4),
					new SqlParameter("@STreeId", SqlDbType.Int,4),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // When the model's TreeId is below 1, the parameter at index 1 is switched to
            // InputOutput; every other parameter keeps the default input direction. TreeId itself
            // is sent as given, so a zero TreeId is inserted as zero.
            parameters[0].Value = model.TreeId;
            //修改内存值
            if(model.TreeId < 1)
			parameters[1].Direction = System.Data.ParameterDirection.InputOutput;
			
            parameters[1].Value = model.TreeName;
            parameters[2].Value = model.EntId;
            parameters[3].Value = model.SystemId;
            parameters[4].Value = model.ModuleId;
            parameters[5].Value = model.DBConnectId;
            parameters[6].Value = model.DIYJsCss;
            parameters[7].Value = model.StaticHtml;
            parameters[8].Value = model.NoTitle;
            parameters[9].Value = model.NoSearch;
            parameters[10].Value = model.NoImg;
            parameters[11].Value = model.IsDesigning;
            parameters[12].Value = model.IsStatic;
            parameters[13].Value = model.CtrlPrex;
            parameters[14].Value = model.DBTableName1;
            parameters[15].Value = model.DBTableName2;
            parameters[16].Value = model.TreeNodeSQL1;
            parameters[17].Value = model.TreeNodeSQL2;
            parameters[18].Value = model.IsDoubleDataSource;
            parameters[19].Value = model.BindTextFieldName;
            parameters[20].Value = model.BindFieldDateType;
            parameters[21].Value = model.BindFieldName;
            parameters[22].Value = model.IsBindToValue;
            parameters[23].Value = model.BindMode;
            parameters[24].Value = model.BindModuleType;
            parameters[25].Value = model.LeftBoxWidth;
            parameters[26].Value = model.RightBoxWidth;
            parameters[27].Value = model.Height;
            parameters[28].Value = model.TreeTitle;
            parameters[29].Value = model.SearchIputDefaultText;
            parameters[30].Value = model.TextFieldName1;
            parameters[31].Value = model.ValueFieldName1;
            parameters[32].Value = model.ParentFieldName1;
            parameters[33].Value = model.IconUrlFieldName1;
            parameters[34].Value = model.ExIconUrlFieldName1;
            parameters[35].Value = model.UrlFieldName1;
            parameters[36].Value = model.TopNode_ParentValue1;
            parameters[37].Value = model.TreeNode_JSonClick1;
            parameters[38].Value = model.Tree_Dynamic1;
            parameters[39].Value = model.UseCache1;
            parameters[40].Value = model.TextFieldName2;
            parameters[41].Value = model.ValueFieldName2;
            parameters[42].Value = model.ParentFieldName2;
            parameters[43].Value = model.IconUrlFieldName2;
            parameters[44].Value = model.ExIconUrlFieldName2;
            parameters[45].Value = model.UrlFieldName2;
            parameters[46].Value = model.TopNode_ParentValue2;
            parameters[47].Value = model.TreeNode_JSonClick2;
            parameters[48].Value = model.Tree_Dynamic2;
            parameters[49].Value = model.UseCache2;
            parameters[50].Value = model.LinkFieldName;
            parameters[51].Value = model.Right_ListBoxTitle;
            parameters[52].Value = model.AddAllAlertText;
            parameters[53].Value = model.Right_Hidden;
            parameters[54].Value = model.AddAll_JSonClick;
            parameters[55].Value = model.DoCallBack;
            parameters[56].Value = model.LeftDrag;
            parameters[57].Value = model.RightDrag;
            parameters[58].Value = model.LeftRightSpace_Width;
            parameters[59].Value = model.CreatorId;
            parameters[60].Value = model.Creator;
            // DateTime.MinValue means "no date", the value ConvertToObj uses for a null cell. It
            // is sent as DBNull so the column is written as SQL NULL.
            if(model.CreateTime!=DateTime.MinValue)
				parameters[61].Value = model.CreateTime;
			else 
				parameters[61].Value = DBNull.Value;
            parameters[62].Value = model.EditorId;
            parameters[63].Value = model.Editor;
            // EditTime follows the same rule as CreateTime. For example, a model freshly read from
            // a row whose EditTime was NULL binds DBNull here again.
            if(model.EditTime!=DateTime.MinValue)
				parameters[64].Value = model.EditTime;
			else 
				parameters[64].Value = DBNull.Value;
            parameters[65].Value = model.Remark;
            parameters[66].Value = model.SSystemId;
            parameters[67].Value = model.STreeId;
            parameters[68].Value = model.AccountId;
            // The array is returned to the caller, who may add it to a CommandInfo or pass it
            // straight to DbHelperSQL. Each call builds new SqlParameter objects, so one result is
            // not shared between two calls.
            return parameters;
        }
        #endregion

        #region Sql语句

        /// <summary>
        /// 获得插入Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or blank strSQL selects the default INSERT, which writes all 69 columns,
            // TreeId included, from the matching parameters. Any other text is used exactly as
            // given, and it is still paired with the full 69-parameter set by the callers in this
            // class.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "\n Insert into Ixmefen_Tree_Run ( \n" +
            "[TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId] \n" +
            ") values (\n" +
            "@TreeId,@TreeName,@EntId,@SystemId,@ModuleId,@DBConnectId,@DIYJsCss,@StaticHtml,@NoTitle,@NoSearch,@NoImg,@IsDesigning,@IsStatic,@CtrlPrex,@DBTableName1,@DBTableName2,@TreeNodeSQL1,@TreeNodeSQL2,@IsDoubleDataSource,@BindTextFieldName,@BindFieldDateType,@BindFieldName,@IsBindToValue,@BindMode,@BindModuleType,@LeftBoxWidth,@RightBoxWidth,@Height,@TreeTitle,@SearchIputDefaultText,@TextFieldName1,@ValueFieldName1,@ParentFieldName1,@IconUrlFieldName1,@ExIconUrlFieldName1,@UrlFieldName1,@TopNode_ParentValue1,@TreeNode_JSonClick1,@Tree_Dynamic1,@UseCache1,@TextFieldName2,@ValueFieldName2,@ParentFieldName2,@IconUrlFieldName2,@ExIconUrlFieldName2,@UrlFieldName2,@TopNode_ParentValue2,@TreeNode_JSonClick2,@Tree_Dynamic2,@UseCache2,@LinkFieldName,@Right_ListBoxTitle,@AddAllAlertText,@Right_Hidden,@AddAll_JSonClick,@DoCallBack,@LeftDrag,@RightDrag,@LeftRightSpace_Width,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@Remark,@SSystemId,@STreeId,@AccountId \n" +
            ") \n ";
            // A new StringBuilder is returned so that callers such as Add can append a follow-up
            // statement without affecting later calls.
            return new StringBuilder(strSQL);
        }


        /// <summary>
        /// 获得更新Sql语句
        /// </summary>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default UPDATE matches on both TreeId and CreatorId, and also assigns CreatorId
            // its own parameter value. A model whose CreatorId differs from the stored one
            // therefore matches no row, and nothing is changed.
            if (strSQL == null || strSQL.Trim() == "") strSQL = "update Ixmefen_Tree_Run set " +
            "[TreeName]=@TreeName,[EntId]=@EntId,[SystemId]=@SystemId,[ModuleId]=@ModuleId,\n" +
            "[DBConnectId]=@DBConnectId,[DIYJsCss]=@DIYJsCss,[StaticHtml]=@StaticHtml,[NoTitle]=@NoTitle,[NoSearch]=@NoSearch,\n" +
            "[NoImg]=@NoImg,[IsDesigning]=@IsDesigning,[IsStatic]=@IsStatic,[CtrlPrex]=@CtrlPrex,[DBTableName1]=@DBTableName1,\n" +
            "[DBTableName2]=@DBTableName2,[TreeNodeSQL1]=@TreeNodeSQL1,[TreeNodeSQL2]=@TreeNodeSQL2,[IsDoubleDataSource]=@IsDoubleDataSource,[BindTextFieldName]=@BindTextFieldName,\n" +
            "[BindFieldDateType]=@BindFieldDateType,[BindFieldName]=@BindFieldName,[IsBindToValue]=@IsBindToValue,[BindMode]=@BindMode,[BindModuleType]=@BindModuleType,\n" +
            "[LeftBoxWidth]=@LeftBoxWidth,[RightBoxWidth]=@RightBoxWidth,[Height]=@Height,[TreeTitle]=@TreeTitle,[SearchIputDefaultText]=@SearchIputDefaultText,\n" +
            "[TextFieldName1]=@TextFieldName1,[ValueFieldName1]=@ValueFieldName1,[ParentFieldName1]=@ParentFieldName1,[IconUrlFieldName1]=@IconUrlFieldName1,[ExIconUrlFieldName1]=@ExIconUrlFieldName1,\n" +
            "[UrlFieldName1]=@UrlFieldName1,[TopNode_ParentValue1]=@TopNode_ParentValue1,[TreeNode_JSonClick1]=@TreeNode_JSonClick1,[Tree_Dynamic1]=@Tree_Dynamic1,[UseCache1]=@UseCache1,\n" +
            "[TextFieldName2]=@TextFieldName2,[ValueFieldName2]=@ValueFieldName2,[ParentFieldName2]=@ParentFieldName2,[IconUrlFieldName2]=@IconUrlFieldName2,[ExIconUrlFieldName2]=@ExIconUrlFieldName2,\n" +
            "[UrlFieldName2]=@UrlFieldName2,[TopNode_ParentValue2]=@TopNode_ParentValue2,[TreeNode_JSonClick2]=@TreeNode_JSonClick2,[Tree_Dynamic2]=@Tree_Dynamic2,[UseCache2]=@UseCache2,\n" +
            "[LinkFieldName]=@LinkFieldName,[Right_ListBoxTitle]=@Right_ListBoxTitle,[AddAllAlertText]=@AddAllAlertText,[Right_Hidden]=@Right_Hidden,[AddAll_JSonClick]=@AddAll_JSonClick,\n" +
            "[DoCallBack]=@DoCallBack,[LeftDrag]=@LeftDrag,[RightDrag]=@RightDrag,[LeftRightSpace_Width]=@LeftRightSpace_Width,[CreatorId]=@CreatorId,\n" +
            "[Creator]=@Creator,[CreateTime]=@CreateTime,[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,\n" +
            "[Remark]=@Remark,[SSystemId]=@SSystemId,[STreeId]=@STreeId,[AccountId]=@AccountId\n" +
            " where [TreeId]=@TreeId and [CreatorId]=@CreatorId";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// The list holds a single insert CommandInfo built from the default or custom INSERT and
        /// the model's parameters. It is created without the EffentNextType argument that the
        /// update and delete builders pass.
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Insert(Model.Ixmefen_Tree_Run modelObj, string strInsertSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
			cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj)));
            return cmdList;
        }

        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Update(Model.Ixmefen_Tree_Run modelObj, string strUpdateSQL)
        {
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
            // The update CommandInfo is tagged EffentNextType.WhenHaveContine, the same tag used
            // by the delete builders below. It wraps the UPDATE text from GetSqlString_Update.
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
            
        }
		
		
        /// <summary>
        /// 获取SQLCommand
        /// </summary>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Tree_Run model)
        {
            // The two calls must run in this order: AddParameters clears the command and creates
            // the 69 parameters, and SetParameters then fills them by index. Calling SetParameters
            // on a command without them would index past its collection. The result is true
            // whatever happens inside the two calls.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        ///  设置Cmd的参数
        /// </summary>   
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Tree_Run model)
        {
            // Because cmd is passed by ref, a null command is replaced with a new SqlCommand that
            // the caller then holds. An existing command keeps its text and connection.
            if (cmd == null) cmd = new SqlCommand();
            // Existing parameters are cleared first, so reusing one command for several models
            // does not pile up duplicate parameter names.
            cmd.Parameters.Clear();
            cmd.Parameters.Add(new SqlParameter("@TreeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@TreeName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@EntId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ModuleId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@DBConnectId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@DIYJsCss", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@StaticHtml", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@NoTitle", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@NoSearch", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@NoImg", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsDesigning", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@IsStatic", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@CtrlPrex", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@DBTableName1", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@DBTableName2", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@TreeNodeSQL1", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@TreeNodeSQL2", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@IsDoubleDataSource", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@BindTextFieldName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@BindFieldDateType", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@BindFieldName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@IsBindToValue", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@BindMode", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@BindModuleType", SqlDbType.TinyInt,1));
            cmd.Parameters.Add(new SqlParameter("@LeftBoxWidth", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@RightBoxWidth", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Height", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@TreeTitle", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@SearchIputDefaultText", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@TextFieldName1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@ValueFieldName1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@ParentFieldName1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@IconUrlFieldName1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@ExIconUrlFieldName1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@UrlFieldName1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@TopNode_ParentValue1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@TreeNode_JSonClick1", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@Tree_Dynamic1", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@UseCache1", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@TextFieldName2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@ValueFieldName2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@ParentFieldName2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@IconUrlFieldName2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@ExIconUrlFieldName2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@UrlFieldName2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@TopNode_ParentValue2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@TreeNode_JSonClick2", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@Tree_Dynamic2", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@UseCache2", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@LinkFieldName", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@Right_ListBoxTitle", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@AddAllAlertText", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@Right_Hidden", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@AddAll_JSonClick", SqlDbType.VarChar,200));
            cmd.Parameters.Add(new SqlParameter("@DoCallBack", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@LeftDrag", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@RightDrag", SqlDbType.Bit,1));
            cmd.Parameters.Add(new SqlParameter("@LeftRightSpace_Width", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar,40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar,100));
            cmd.Parameters.Add(new SqlParameter("@SSystemId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@STreeId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int,4));
			return true;
        }

        /// <summary>
        /// 对SqlCommand设置参数
        /// </summary>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Tree_Run model)
        {
            // Values are assigned by position, from 0 for TreeId to 68 for AccountId, matching the
            // add order above. Unlike GetSqlParameter, this path does not change the direction of
            // the parameter at index 1 when TreeId is below 1.
            cmd.Parameters[0].Value = model.TreeId;
            cmd.Parameters[1].Value = model.TreeName;
            cmd.Parameters[2].Value = model.EntId;
            cmd.Parameters[3].Value = model.SystemId;
            cmd.Parameters[4].Value = model.ModuleId;
            cmd.Parameters[5].Value = model.DBConnectId;
            cmd.Parameters[6].Value = model.DIYJsCss;
            cmd.Parameters[7].Value = model.StaticHtml;
            cmd.Parameters[8].Value = model.NoTitle;
            cmd.Parameters[9].Value = model.NoSearch;
            cmd.Parameters[10].Value = model.NoImg;
            cmd.Parameters[11].Value = model.IsDesigning;
            cmd.Parameters[12].Value = model.IsStatic;
            cmd.Parameters[13].Value = model.CtrlPrex;
            cmd.Parameters[14].Value = model.DBTableName1;
            cmd.Parameters[15].Value = model.DBTableName2;
            cmd.Parameters[16].Value = model.TreeNodeSQL1;
            cmd.Parameters[17].Value = model.TreeNodeSQL2;
            cmd.Parameters[18].Value = model.IsDoubleDataSource;
            cmd.Parameters[19].Value = model.BindTextFieldName;
            cmd.Parameters[20].Value = model.BindFieldDateType;
            cmd.Parameters[21].Value = model.BindFieldName;
            cmd.Parameters[22].Value = model.IsBindToValue;
            cmd.Parameters[23].Value = model.BindMode;
            cmd.Parameters[24].Value = model.BindModuleType;
            cmd.Parameters[25].Value = model.LeftBoxWidth;
            cmd.Parameters[26].Value = model.RightBoxWidth;
            cmd.Parameters[27].Value = model.Height;
            cmd.Parameters[28].Value = model.TreeTitle;
            cmd.Parameters[29].Value = model.SearchIputDefaultText;
            cmd.Parameters[30].Value = model.TextFieldName1;
            cmd.Parameters[31].Value = model.ValueFieldName1;
            cmd.Parameters[32].Value = model.ParentFieldName1;
            cmd.Parameters[33].Value = model.IconUrlFieldName1;
            cmd.Parameters[34].Value = model.ExIconUrlFieldName1;
            cmd.Parameters[35].Value = model.UrlFieldName1;
            cmd.Parameters[36].Value = model.TopNode_ParentValue1;
            cmd.Parameters[37].Value = model.TreeNode_JSonClick1;
            cmd.Parameters[38].Value = model.Tree_Dynamic1;
            cmd.Parameters[39].Value = model.UseCache1;
            cmd.Parameters[40].Value = model.TextFieldName2;
            cmd.Parameters[41].Value = model.ValueFieldName2;
            cmd.Parameters[42].Value = model.ParentFieldName2;
            cmd.Parameters[43].Value = model.IconUrlFieldName2;
            cmd.Parameters[44].Value = model.ExIconUrlFieldName2;
            cmd.Parameters[45].Value = model.UrlFieldName2;
            cmd.Parameters[46].Value = model.TopNode_ParentValue2;
            cmd.Parameters[47].Value = model.TreeNode_JSonClick2;
            cmd.Parameters[48].Value = model.Tree_Dynamic2;
            cmd.Parameters[49].Value = model.UseCache2;
            cmd.Parameters[50].Value = model.LinkFieldName;
            cmd.Parameters[51].Value = model.Right_ListBoxTitle;
            cmd.Parameters[52].Value = model.AddAllAlertText;
            cmd.Parameters[53].Value = model.Right_Hidden;
            cmd.Parameters[54].Value = model.AddAll_JSonClick;
            cmd.Parameters[55].Value = model.DoCallBack;
            cmd.Parameters[56].Value = model.LeftDrag;
            cmd.Parameters[57].Value = model.RightDrag;
            cmd.Parameters[58].Value = model.LeftRightSpace_Width;
            cmd.Parameters[59].Value = model.CreatorId;
            cmd.Parameters[60].Value = model.Creator;
            // This is the same MinValue-to-DBNull rule as in GetSqlParameter, so both write paths
            // store a missing CreateTime or EditTime as NULL.
            if(model.CreateTime!=DateTime.MinValue)
			cmd.Parameters[61].Value = model.CreateTime;
			else 
			cmd.Parameters[61].Value = DBNull.Value;
            cmd.Parameters[62].Value = model.EditorId;
            cmd.Parameters[63].Value = model.Editor;
            if(model.EditTime!=DateTime.MinValue)
			cmd.Parameters[64].Value = model.EditTime;
			else 
			cmd.Parameters[64].Value = DBNull.Value;
            cmd.Parameters[65].Value = model.Remark;
            cmd.Parameters[66].Value = model.SSystemId;
            cmd.Parameters[67].Value = model.STreeId;
            cmd.Parameters[68].Value = model.AccountId;
            return true;
        }


		/// <summary>
        /// 获取一个删除的CommandInfo
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int treeId, int creatorId)
        {
            // The two-key form wraps GetCommandInfo_Delete(treeId, creatorId) in a one-element
            // list, for callers that build a batch of CommandInfo objects.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
			cmdList.Add(GetCommandInfo_Delete(treeId,creatorId));
            return cmdList;
        }
        /// <summary>
        /// 获取一个删除的CommandInfo 根据KeyField键
        /// </summary>
        public static System.Collections.Generic.List<Ixmefen.DBUtility.CommandInfo> GetSqlCmdList_Delete(int treeId)
        {
            // The key-only form removes every row with this TreeId, whatever its CreatorId.
            System.Collections.Generic.List<CommandInfo> cmdList = new System.Collections.Generic.List<CommandInfo>();
			cmdList.Add(GetCommandInfo_Delete(treeId));
            return cmdList;
        }
		
		
		#endregion

        #region 增删改

		#region 事务性

		   /// <summary>
        /// 获取一个插入的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert(Model.Ixmefen_Tree_Run modelObj, string strInsertSQL)
        {
			// This is the single-command form of GetSqlCmdList_Insert. Null or blank strInsertSQL
			// gives the default INSERT, and the parameters come from the model.
			return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),GetSqlParameter(modelObj));
        }

        public static CommandInfo GetCommandInfo_Update(Model.Ixmefen_Tree_Run modelObj, string strUpdateSQL)
        {
            // The update command carries EffentNextType.WhenHaveContine. The SQL is the default
            // UPDATE, keyed on TreeId and CreatorId, unless strUpdateSQL is non-blank.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine);
           
        }
		
        /// <summary>
        /// 获取一个删除的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int treeId, int creatorId)
        {
            // Both keys must match for a row to be deleted. For example, treeId 5 with creatorId 7
            // leaves alone a row with TreeId 5 created by 8.
            string strSQL = "delete  From [Ixmefen_Tree_Run]  where [TreeId]=@TreeId and [CreatorId]=@CreatorId ";

			SqlParameter[] parameters = {
					new SqlParameter("@TreeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			parameters[0].Value = treeId;
			parameters[1].Value = creatorId;

            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }
        /// <summary>
        /// 获取一个删除的CommandInfo 根据KeyField键
        /// </summary>
        public static CommandInfo GetCommandInfo_Delete(int treeId)
        {
            // Only TreeId is matched here, so this removes the row no matter who created it.
            string strSQL = "delete  From [Ixmefen_Tree_Run]  where [TreeId]=@TreeId ";

			SqlParameter[] parameters = {
					new SqlParameter("@TreeId", SqlDbType.Int,4)};
			parameters[0].Value = treeId;

            return new CommandInfo(strSQL, parameters, EffentNextType.WhenHaveContine);
        }
		
		
		#endregion


		#region 普通增删改方法
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_Tree_Run model, string strAddSQL , string myConnectionString)
		{
            // Each of these six string fields must be non-null; the first null one makes Add
            // return -1 without touching the database. Empty strings pass. The other string fields
            // are not checked here.
            if (model.TreeNodeSQL1 == null)
                return -1;
            if (model.TreeTitle == null)
                return -1;
            if (model.TextFieldName1 == null)
                return -1;
            if (model.ValueFieldName1 == null)
                return -1;
            if (model.TextFieldName2 == null)
                return -1;
            if (model.ValueFieldName2 == null)
              return -1;
			
			// The insert text comes from GetSqlString_Insert, so a null or blank strAddSQL gives
			// the default 69-column INSERT.
			StringBuilder strSql = GetSqlString_Insert(strAddSQL);
			// The trailing "select @TreeId" is added only to the default INSERT, so GetSingle gets
			// back the TreeId parameter's value. For example, a model with TreeId 42 returns 42.
			// With custom SQL, nothing is appended, and the result is whatever that SQL selects,
			// if anything.
			if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @TreeId ");
			SqlParameter[] cmdParms = GetSqlParameter(model);
			object obj = null;
			if(myConnectionString!=null && myConnectionString!="")
            obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, cmdParms);
			else
            obj = DbHelperSQL.GetSingle(strSql.ToString(), cmdParms);

			// A null scalar becomes -1, the same code the null checks above return. Otherwise the
			// scalar is converted with Convert.ToInt32, which throws if it cannot become an int.
			if (obj == null)
			{return -1;}
			else
			{return Convert.ToInt32(obj);}
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public static int Add(Ixmefen.Model.Ixmefen_Tree_Run model, string myConnectionString)
		{
            // Passing null as the SQL makes the three-argument Add use the default INSERT together
            // with the appended select of @TreeId.
            return Add(model, null, myConnectionString);
		}
		
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_Tree_Run model, string strUpdateSQL, string myConnectionString)
		{
            // With null or blank strUpdateSQL, the default UPDATE sets all columns except TreeId,
            // keyed on both TreeId and CreatorId. The model's parameters are bound exactly as for
            // an insert.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
			SqlParameter[] cmdParms = GetSqlParameter(model);
			
			if(myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, cmdParms);
			else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), cmdParms);
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public static bool Update(Ixmefen.Model.Ixmefen_Tree_Run model, string myConnectionString)
		{
            // This always uses the default UPDATE, so the model's TreeId and CreatorId together
            // pick the row to change.
            return Update(model, null, myConnectionString);
		}
		
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public static bool Delete(int treeId, int creatorId, string myConnectionString)
		{
			// This is the direct-execution twin of GetCommandInfo_Delete(treeId, creatorId), with
			// the same SQL and parameters. The bool comes from DbHelperSQL.ExecuteNonQuery.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Tree_Run] ");
			strSql.Append(" where [TreeId]=@TreeId and [CreatorId]=@CreatorId ");

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			cmdParms[0].Value = treeId;
			cmdParms[1].Value = creatorId;

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, cmdParms);
			else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), cmdParms);
		}


        /// <summary>
        /// 删除一条数据 根据KeyField键
        /// </summary>
        public static bool Delete(int treeId, string myConnectionString)
        {
            // This deletes by TreeId alone, like GetCommandInfo_Delete(treeId), and runs at once
            // instead of returning a command.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId ");

            SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4)};
            cmdParms[0].Value = treeId;

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, cmdParms);
			else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), cmdParms);
        }
		
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public static bool DeleteAll(string myConnectionString)
		{
			// No where clause is added, so this removes every row of the table on the chosen
			// connection.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete  From [Ixmefen_Tree_Run] ");
			if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
			else
			return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
		}
		#endregion

		#endregion

        #region 查询

		
		/// <summary>
		/// 得到一个对象
		/// </summary>
		public static Ixmefen.Model.Ixmefen_Tree_Run GetModel( int treeId,  int creatorId, string myConnectionString)
		{
            // TOP 1 with both keys returns at most one row. The row is mapped through
            // ConvertToObj, so it must carry all 69 columns, which this column list does.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append("  from [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId and [CreatorId]=@CreatorId ");
           

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			cmdParms[0].Value = treeId;
			cmdParms[1].Value = creatorId;


            Ixmefen.Model.Ixmefen_Tree_Run modelObj = new Ixmefen.Model.Ixmefen_Tree_Run();
			// Unlike most methods here, myConnectionString goes straight to DbHelperSQL.Query
			// without the null-or-empty check that picks the default overload. The instance
			// wrapper passes ConnectionString through here unchanged.
			DataSet Ds= DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            
			// A null DataSet, no tables, or no rows all give null, so callers cannot tell "not
			// found" from an empty result.
			if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = Ds.Tables[0].Rows[0];
				modelObj = ConvertToObj(dr);
				return modelObj;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 得到一个对象 根据KeyField键
        /// </summary>
		public static Ixmefen.Model.Ixmefen_Tree_Run GetModel( int treeId, string myConnectionString)
		{
            // This is the same lookup as the two-key GetModel but filtered only on TreeId, again
            // with TOP 1 and the connection string passed straight to DbHelperSQL.Query.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append("  from [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId ");
           

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4)};
			cmdParms[0].Value = treeId;


            Ixmefen.Model.Ixmefen_Tree_Run modelObj = new Ixmefen.Model.Ixmefen_Tree_Run();
			DataSet Ds= DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            
			if (Ds != null && Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
			{
				DataRow dr = Ds.Tables[0].Rows[0];
				modelObj = ConvertToObj(dr);
				return modelObj;
			}
			else
			{
				return null;
			}
		}

		
		/// <summary>
		/// 读取全部数据列表,请尽量不要使用这个方法
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString)
		{
            // All 69 columns are returned, ordered by OrderByStr, which sorts by TreeId ascending.
            // The where text is appended after cleaning, and only when
            // Common.Utils.StrIsNullOrEmpty reports it non-empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            // OrderByStr is a non-empty constant, so this test always passes and the TreeId
            // ascending sort is always appended.
            if (OrderByStr.Trim() != "")
			{
                strSql.Append(OrderByStr);
			}

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
            return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 读取全部数据列表,请尽量不要使用这个方法
		/// </summary>
		public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
		{
            // This overload adds caller-supplied SqlParameters, so strWhere can use placeholders
            // like "[EntId]=@EntId", as the byEntId and bySTreeId helpers do. That text still
            // passes through RemoveUnSafeOfSql and must survive it unchanged for the placeholders
            // to bind.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
            if (OrderByStr.Trim() != "")
			{
                strSql.Append(OrderByStr);
			}

			// The params array goes to the parameterised Query overloads. An empty array means no
			// parameters are bound.
			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query(strSql.ToString(),myConnectionString,cmdParms);
			else
            return DbHelperSQL.Query(strSql.ToString(),cmdParms);
		}
		
		

		/// <summary>
		/// 读取全部数据列表,请尽量不要使用这个方法
		/// </summary>
        public static DataSet GetList(string strFields , string strWhere, string strOrderBy, string myConnectionString)
        {
            // strFields is placed straight after select, so the caller decides the columns. A
            // DataSet with only some of them cannot be fed to ConvertToObj.
            StringBuilder strSql = new StringBuilder();
            strFields = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
			strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
			if (!Common.Utils.StrIsNullOrEmpty(strWhere)) 
            {
                strSql.Append(" where " + strWhere);
            }
			// strOrderBy follows the words " Order by ", so the caller gives only the sort list,
			// such as "TreeName desc". Blank or null text leaves the result unsorted.
			strOrderBy = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strOrderBy); 
			if (!Common.Utils.StrIsNullOrEmpty(strOrderBy)) 
            {
                strSql.Append(" Order by " + strOrderBy);
            }
	
		if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
		else
            return DbHelperSQL.Query(strSql.ToString());
        }
		
		
		/// <summary>
		/// 读取指定行数据列表
		/// </summary>
		public static DataSet GetList(int n, string strWhere, string myConnectionString)
		{
            // n is written into TOP as a number, and no ORDER BY is added. Which n rows come back
            // is up to the server, so callers needing a stable first n should use Query instead.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
			if (!Common.Utils.StrIsNullOrEmpty(strWhere))
			{
				strSql.Append(" where "+strWhere);
			}
			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
			else
            return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 得到返回对象列表
        /// </summary>
		public static List<Ixmefen.Model.Ixmefen_Tree_Run> GetModelList(string strWhere, string myConnectionString)
        {
            // This goes through the unparameterised GetList, so rows are ordered by TreeId
            // ascending before conversion.
            DataSet dsList = GetList(strWhere,myConnectionString);

            // A missing DataSet, table or row gives null rather than an empty list, so callers
            // must check for null before iterating.
            if (dsList == null || dsList.Tables.Count < 1 || dsList.Tables[0].Rows.Count < 1) return null;
            //创建实体并添加到E集合
            DataRow[] drsList = dsList.Tables[0].Select();

            // Rows are passed in the order Select() returned them and become one model each.
            return ConvertObjToEntityList(ref drsList);
        }
		
		
		
		#region 分页

		#region 推荐
		
		/// <summary>
		/// 分页读取数据列表
		/// </summary>
        public static DataSet Query(int start , int limit , string strWhere, string myConnectionString)
        {
            // This is keyset-style paging on TreeId ascending: start is the number of matching
            // rows to skip and limit is the page size. A negative start is treated as 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            // The first page needs no subquery: TOP limit over the filtered rows in TreeId
            // ascending order.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
                strSql.Append(" FROM [Ixmefen_Tree_Run] ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append(OrderByStr);
            }
            else
            {
                // Later pages pick rows whose TreeId is greater than the largest TreeId among the
                // first start matching rows. For example, with matching ids 1 to 100, start 20 and
                // limit 10, the inner TOP 20 gives ids 1 to 20, the max is 20, and the page holds
                // ids 21 to 30.
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
                strSql.Append(" FROM [Ixmefen_Tree_Run] ");
                // This relies on the OrderByStr sort being by TreeId ascending; with another sort,
                // the max of the skipped rows would not mark the page boundary.
                strSql.Append("  where [TreeId]> ");
                strSql.Append(" (select max (" + KeyField + ") from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TreeId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is applied inside a derived table before the inner TOP, so the
                    // skipped rows are counted among matching rows only. The strWhere text appears
                    // twice in the final SQL.
                    strSql.Append(" (select * from [Ixmefen_Tree_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else strSql.Append(" [Ixmefen_Tree_Run] ");
                strSql.Append(OrderByStr);
                strSql.Append(" ) as T ");
                strSql.Append(" ) ");
                // The filter is repeated on the outer query so the page itself contains only
                // matching rows, not just rows past the boundary id.
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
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
		/// 分页读取数据列表 可自定义排序
		/// </summary>
        public static DataSet Query(int start , int limit , string strWhere, string strSort, string myConnectionString)
        {
            // Both strWhere and strSort are cleaned. strSort is inserted raw after a space, so it
            // must contain the full clause including the words order by, for example "order by
            // TreeName asc".
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0) start = 0;
        
            StringBuilder strSql = new StringBuilder();
            
            if (start == 0)
            { 
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
            }
            // On the first page, the caller's sort clause follows the optional where. A blank
            // strSort leaves the order to the server.
            strSql.Append(" " + strSort);
            }
            else
            {
            strSql.Append("select top ");
            strSql.Append(limit.ToString());
            strSql.Append("  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");

            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            // Later pages use NOT IN over the TreeIds of the first start matching rows under the
            // same sort, so this works for any sort, not only TreeId. For example, start 20
            // excludes the first 20 ids in strSort order and returns the next limit rows.
            strSql.Append("  where [TreeId] not in ");
            strSql.Append(" (select top ");
            strSql.Append(start.ToString());

            strSql.Append(" [TreeId] from  ");
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append("  [Ixmefen_Tree_Run] where " + strWhere);
            }
            else strSql.Append(" [Ixmefen_Tree_Run] ");
            // The caller's sort clause closes the NOT IN subquery, so its TOP start picks the same
            // leading rows that the outer query then skips.
            strSql.Append(" " + strSort + ") ");
            if (!Common.Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" and (" + strWhere + ")");
            }
            strSql.Append(" " + strSort);
            }

            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
        else
            return DbHelperSQL.Query(strSql.ToString());
            
        }

		/// <summary>
		/// 分页读取数据列表 
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere,  string myConnectionString)
        {
            // This is the same NOT IN paging as the custom-sort Query, with the order fixed to
            // TreeId descending. A negative start becomes 0.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0) start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
                strSql.Append(" FROM [Ixmefen_Tree_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where "+strWhere);
                }
                // The first page is the limit highest TreeIds among the matching rows.
                strSql.Append("  order by  [TreeId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
                strSql.Append(" FROM [Ixmefen_Tree_Run] ");
                // For example, with ids 1 to 100 all matching, start 20 and limit 10, the subquery
                // gives the top 20 descending, ids 100 to 81, and the page is ids 80 to 71.
                strSql.Append("  where [TreeId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [TreeId] from  ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Tree_Run] where " + strWhere);
                }
                else strSql.Append(" [Ixmefen_Tree_Run] ");
                // The inner and outer sorts must agree, both TreeId descending, for the excluded
                // rows to be exactly the earlier pages.
                strSql.Append(" order by  [TreeId] desc) ");
                if (!Common.Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [TreeId] desc");
            }


            if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
        else
            return DbHelperSQL.Query(strSql.ToString());
            
        }

        #endregion

		#region 存储过程等复杂SQL分页

		 /// <summary>
		 /// 查询分页数据 SqlServer2000+存储过程分页
		 /// </summary>
		 /// <param name="tableTitle">表全名+查询字段，不带Where不带order by</param>
		 /// <param name="pageSize">每页大小记录数</param>
		 /// <param name="pageIndex">第几分页，页面传递参数，每页从0开始</param>
		 /// <param name="pageCount">总页数</param>
		 /// <param name="recCount">总记录数</param>
		 /// <param name="sqlCondition">sql条件（注意:不要加where）</param>
		 /// <param name="sqlOrderby">排序条件（注意:不要加order by）</param>
		 /// <returns>返回DataSet</returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount,
                                    ref int recCount, string sqlCondition, string sqlOrderby, string myConnectionString)
        {
            // Only the condition and sort are cleaned here. tableTitle goes to
            // DbHelperSQL.Query_page unchanged, as do pageSize, pageIndex, pageCount and recCount,
            // which are passed by ref so the helper can write back to the caller's variables.
            sqlCondition = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);
            // KeyField, the 69-column list and TableName are supplied here, so callers give only
            // the filter and sort pieces, without the words where and order by.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount,
                                          ref recCount,
                                          KeyField,
                                          " [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId] " , TableName, sqlCondition, sqlOrderby, myConnectionString);
        }
		#endregion
		
		
		
		#region ExtraMethod

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataRow GetDataRow(int treeId, int creatorId, string myConnectionString)
        {
            // The query may match several rows only if TreeId and CreatorId are not unique
            // together. DbHelperSQL.Query_FirstRow hands back a single DataRow from the result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId and [CreatorId]=@CreatorId ");
			

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			cmdParms[0].Value = treeId;
			cmdParms[1].Value = creatorId;


			// As in most methods, an empty connection string selects the Query_FirstRow overload
			// that takes no connection argument.
			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, cmdParms);
			else
            return DbHelperSQL.Query_FirstRow(strSql.ToString(),cmdParms);
        }


        /// <summary>
        /// 得到实体集
        /// </summary>
        public static DataSet GetDataSet(int treeId, int creatorId, string myConnectionString)
        {
            // This is the same two-key filter as GetDataRow, but the whole DataSet is returned, so
            // the caller checks tables and rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId and [CreatorId]=@CreatorId");
			

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			cmdParms[0].Value = treeId;
			cmdParms[1].Value = creatorId;

			if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
			else
			return DbHelperSQL.Query(strSql.ToString(),cmdParms);
        }

        //DataReader
        public static SqlDataReader GetReader(int treeId, int creatorId, string myConnectionString)
        {
            // The SqlDataReader is returned open, straight from DbHelperSQL.ExecuteReader, so the
            // caller must read it and close it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId and [CreatorId]=@CreatorId");
			

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4), new SqlParameter("@CreatorId", SqlDbType.Int) };
			cmdParms[0].Value = treeId;
			cmdParms[1].Value = creatorId;

			// The connection-string fallback matches the other two-key readers. Both branches bind
			// the same TreeId and CreatorId parameters.
			if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, cmdParms);
			else
			return DbHelperSQL.ExecuteReader(strSql.ToString(),cmdParms);
        }

        /// <summary>
        /// 得到一个对象实体 根据KeyField键
        /// </summary>
        public static DataRow GetDataRow(int treeId, string myConnectionString)
        {
            // This key-only GetDataRow ignores CreatorId, so any row with this TreeId qualifies,
            // and the one returned is whichever Query_FirstRow picks.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId ");
			

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4)};
			cmdParms[0].Value = treeId;


			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, cmdParms);
			else
            return DbHelperSQL.Query_FirstRow(strSql.ToString(),cmdParms);
        }


        /// <summary>
        /// 得到一个实体集 根据KeyField键
        /// </summary>
        public static DataSet GetDataSet(int treeId, string myConnectionString)
        {
            // This DataSet form of the TreeId-only lookup returns every row with this TreeId.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId");
			

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4)};
			cmdParms[0].Value = treeId;

			if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
			else
			return DbHelperSQL.Query(strSql.ToString(),cmdParms);
        }

        //DataReader
        public static SqlDataReader GetReader(int treeId, string myConnectionString)
        {
            // This reader form of the TreeId-only lookup is returned open for the caller to
            // consume and close.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [TreeId]=@TreeId");
			

			SqlParameter[] cmdParms = new SqlParameter[] {
					new SqlParameter("@TreeId", SqlDbType.Int,4)};
			cmdParms[0].Value = treeId;

			if(myConnectionString!=null && myConnectionString!="")
			return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, cmdParms);
			else
			return DbHelperSQL.ExecuteReader(strSql.ToString(),cmdParms);
        }



        /// <summary>
        /// strWhere 为 "TreeId=1 and TreeName='xx'" 这种情况
        /// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // strWhere is cleaned and then appended as raw SQL, for example "TreeId=1 and
            // TreeName='xx'". A blank value returns a reader over the whole table.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            // Trim is called on the cleaned text here, where the GetList methods use
            // Common.Utils.StrIsNullOrEmpty; both skip the where for blank input.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteReader(strSql.ToString(),myConnectionString);
			else
            return DbHelperSQL.ExecuteReader(strSql.ToString());
        }

        #endregion

         #region 一对一特有的方法


        #region entId

        /// <summary>
        /// 根据字段修改查询 entId
        /// </summary>
        public static SqlDataReader GetReader_byEntId(int entId, string myConnectionString)
        {
            // EntId is matched through a parameter. All rows with that EntId are streamed through
            // the returned reader, which the caller must close.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [EntId]=@EntId");
			

			SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
			parameters[0].Value = entId;

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// This goes through the parameterised GetList, which appends the TreeId ascending sort, so
        /// the row returned is the matching one with the lowest TreeId. For example, EntId 3 on
        /// rows with TreeIds 8 and 4 gives the row with TreeId 4.
        /// </summary>
        public static DataRow GetDataRow_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

            // The filter text must keep the @EntId placeholder through GetList's RemoveUnSafeOfSql
            // call, since the value is bound only through the parameter array.
            DataSet ds = GetList("[EntId]=@EntId", myConnectionString, parameters);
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
        /// This returns all rows with the EntId, sorted by TreeId ascending, without picking one.
        /// </summary>
        public static DataSet GetDataSet_byEntId(int entId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;
            return GetList("[EntId]=@EntId", myConnectionString, parameters);
        }

          /// <summary>
          /// This builds a model from the lowest-TreeId row with this EntId, or returns null when
          /// none match. It reads the database directly, unlike the cached GetModel_ByEntId further
          /// down.
          /// </summary>
          public static Ixmefen.Model.Ixmefen_Tree_Run GetModel_byEntId(int entId, string myConnectionString)
        {
              DataRow dr=GetDataRow_byEntId(entId,myConnectionString);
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
        /// 删除一条数据 
        /// </summary>
        public static bool Delete_byEntId(int entId, string myConnectionString)
        {
            // Every row with this EntId is deleted, not just one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Tree_Run] ");
            strSql.Append(" where [EntId]=@EntId ");

            SqlParameter[] parameters = {
					new SqlParameter("@EntId", SqlDbType.Int)			};
            parameters[0].Value = entId;

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion 

        #region sTreeId

        /// <summary>
        /// 根据字段修改查询 sTreeId
        /// </summary>
        public static SqlDataReader GetReader_bySTreeId(int sTreeId, string myConnectionString)
        {
            // STreeId is matched through a parameter, as in the EntId reader. Every matching row
            // comes back on an open reader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]  ");
            strSql.Append(" FROM [Ixmefen_Tree_Run] ");
            strSql.Append(" where [STreeId]=@STreeId");
			

			SqlParameter[] parameters = {
					new SqlParameter("@STreeId", SqlDbType.Int)			};
			parameters[0].Value = sTreeId;

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
			else
            return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        /// <summary>
        /// As with the EntId version, GetList's TreeId ascending sort means the first row is the
        /// matching one with the lowest TreeId.
        /// </summary>
        public static DataRow GetDataRow_bySTreeId(int sTreeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@STreeId", SqlDbType.Int)			};
            parameters[0].Value = sTreeId;

            // The placeholder text is cleaned by GetList before use and must still contain
            // @STreeId for the parameter to bind.
            DataSet ds = GetList("[STreeId]=@STreeId", myConnectionString, parameters);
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
        /// This returns all rows with this STreeId in TreeId ascending order.
        /// </summary>
        public static DataSet GetDataSet_bySTreeId(int sTreeId, string myConnectionString)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@STreeId", SqlDbType.Int)			};
            parameters[0].Value = sTreeId;
            return GetList("[STreeId]=@STreeId", myConnectionString, parameters);
        }
        //Model

          public static Ixmefen.Model.Ixmefen_Tree_Run GetModel_bySTreeId(int sTreeId, string myConnectionString)
        {
              // This reads the lowest-TreeId row with the STreeId straight from the database and
              // converts it, or gives null when none match.
              DataRow dr=GetDataRow_bySTreeId(sTreeId,myConnectionString);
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
        /// 删除一条数据 
        /// </summary>
        public static bool Delete_bySTreeId(int sTreeId, string myConnectionString)
        {
            // All rows with this STreeId are removed in one statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Tree_Run] ");
            strSql.Append(" where [STreeId]=@STreeId ");

            SqlParameter[] parameters = {
					new SqlParameter("@STreeId", SqlDbType.Int)			};
            parameters[0].Value = sTreeId;

			if(myConnectionString!=null && myConnectionString!="")
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
			else
            return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }
        #endregion 
		#endregion 
		#endregion


		#endregion

		#endregion

		#region BasicMethods



        /// <summary>
        /// 得到最大ID
        /// </summary>
		public int GetMaxId()
		{
            // The instance form passes ConnectionString, so an instance built with the default
            // constructor uses the DbHelperSQL overload without a connection string.
            return GetMaxId(ConnectionString);
		}

		/// <summary>
		/// 得到查询的记录数
		/// </summary>
		public int GetCount(string strWhere)
		{
			// This delegates to the static GetCount, so the count is still the number of matching
			// rows fetched.
			return GetCount(strWhere,ConnectionString);
		}



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Ixmefen.Model.Ixmefen_Tree_Run model)
		{
			// This calls the two-argument Add, which uses the default INSERT and returns the
			// TreeId that was bound, or -1 when a checked field is null or the scalar is null.
			return Add(model,ConnectionString);
		}


		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Ixmefen.Model.Ixmefen_Tree_Run model)
		{
			// This runs the default UPDATE, so it needs the model's TreeId and CreatorId to match
			// an existing row.
			return Update(model,ConnectionString);
		}

		 
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int treeId, int creatorId)
		{
			
			// This forwards to the static two-key Delete with this instance's connection string.
			return Delete(treeId,creatorId,ConnectionString);
		}
       
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteAll()
		{
			// This removes every row reachable through this instance's connection string, or
			// through the default connection when it is empty.
			return DeleteAll(ConnectionString);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Ixmefen.Model.Ixmefen_Tree_Run GetModel(int treeId, int creatorId)
		{
			
			// This calls the static two-key GetModel, which passes the string to DbHelperSQL.Query
			// unchanged, even when it is empty.
			return GetModel(treeId,creatorId,ConnectionString);
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// This forwards to GetList, which adds the TreeId ascending sort.
			return GetList(strWhere,ConnectionString);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strFields , string strWhere , string strOrderBy)
		{
			return GetList( strFields , strWhere , strOrderBy,ConnectionString);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int n, string strWhere)
		{
			return GetList(n,strWhere,ConnectionString);
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet Query(int start , int limit , string strWhere)
		{
			// This forwards to the ascending keyset paging Query; start is a row offset, not a
			// page number.
			return Query(start,limit,strWhere,ConnectionString);
		
		}
		/// <summary>
		/// 分页读取数据列表 
		/// </summary>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            // This forwards to the TreeId descending NOT IN paging.
            return Query_desc(start,limit,strWhere,ConnectionString);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DataRow GetDataRow(int treeId, int creatorId)
		{

			return GetDataRow(treeId,creatorId,ConnectionString);
		}
        /// <summary>
        /// 得到实体
        /// </summary>
        public DataSet GetDataSet(int treeId, int creatorId)
        {
            return GetDataSet(treeId, creatorId, ConnectionString);
		}
		///<summary>
        ///得到一个对象实体
		/// 建议：取对象时 把所有字段列出来 用DataReader代替 new Ixmefen_Tree_Run(...)
        ///</summary>
        public SqlDataReader GetReader(int treeId, int creatorId)
        {
            // The returned reader is open and belongs to the caller, who must close it.
            return GetReader(treeId, creatorId, ConnectionString);
		}
        /// <summary>
        /// strWhere 为 "TreeId=1 and TreeName='xx'" 这种情况
        /// </summary>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
        /// <summary>
        /// 根据字段修改查询 entId
        /// </summary>
        public SqlDataReader GetReader_byEntId(int entId)
        {
            return GetReader_byEntId(entId,ConnectionString);
        }
        /// <summary>
        /// This gives the lowest-TreeId row with this EntId, read from the database, not the cache.
        /// </summary>
        public DataRow GetDataRow_byEntId(int entId)
        {
            return GetDataRow_byEntId(entId, ConnectionString);
        }
        public DataSet GetDataSet_byEntId(int entId)
        {
            return GetDataSet_byEntId(entId, ConnectionString);
        }
         /// <summary>
         /// This is the database-backed model lookup by EntId; GetModel_ByEntId, with a capital B,
         /// is the cache-backed static one.
         /// </summary>
         public Ixmefen.Model.Ixmefen_Tree_Run GetModel_byEntId(int entId)
        {
             return GetModel_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据 
        /// </summary>
        public bool Delete_byEntId(int entId)
        {
            return Delete_byEntId(entId, ConnectionString);
        }
        /// <summary>
        /// 根据字段修改查询 sTreeId
        /// </summary>
        public SqlDataReader GetReader_bySTreeId(int sTreeId)
        {
            return GetReader_bySTreeId(sTreeId,ConnectionString);
        }
        /// <summary>
        /// This gives the lowest-TreeId row with this STreeId, read from the database.
        /// </summary>
        public DataRow GetDataRow_bySTreeId(int sTreeId)
        {
            return GetDataRow_bySTreeId(sTreeId, ConnectionString);
        }
        public DataSet GetDataSet_bySTreeId(int sTreeId)
        {
            return GetDataSet_bySTreeId(sTreeId, ConnectionString);
        }
         /// <summary>
         /// This is the database-backed model lookup by STreeId; the cache-backed
         /// GetModel_BySTreeId is a separate static method.
         /// </summary>
         public Ixmefen.Model.Ixmefen_Tree_Run GetModel_bySTreeId(int sTreeId)
        {
             return GetModel_bySTreeId(sTreeId, ConnectionString);
        }
        /// <summary>
        /// 删除一条数据 
        /// </summary>
        public bool Delete_bySTreeId(int sTreeId)
        {
            // This deletes every row with this STreeId through this instance's connection string.
            return Delete_bySTreeId(sTreeId, ConnectionString);
        }
		#endregion  BasicMethod


        #region Cache
       
        //主键定位 相关方法 有缓存
        //根据 treeId+creatorId 得到model
        public static Ixmefen.Model.Ixmefen_Tree_Run GetIxmefen_Tree_RunModel(int treeId, int creatorId)
        {
             // The row comes from the cached whole-table DataTable, not from a fresh query, so it
             // reflects the table as it was when the cache entry was loaded. No match gives a null
             // row, and ConvertToObj turns that into a null model.
             Model.Ixmefen_Tree_Run modelObj = ConvertToObj(Get_Ixmefen_Tree_Run_byKeyField(treeId, creatorId));
            return modelObj;
        }

       //主键定位 相关方法 有缓存
        //根据KeyField得到model
        public static Ixmefen.Model.Ixmefen_Tree_Run GetIxmefen_Tree_RunModel(int treeId)
        {
            // The TreeId-only cache lookup takes the first cached row with this TreeId, whatever
            // its CreatorId.
            Model.Ixmefen_Tree_Run modelObj = ConvertToObj(Get_Ixmefen_Tree_Run_byKeyField(treeId));
            return modelObj;
        }


        //主键定位 相关方法
        #region 默认有缓存方法

        /// <summary>
        /// 得到全部CACHE的 Ixmefen_Tree_Run 一个单例DataTale
        /// </summary>
        public static DataTable GetAll_Ixmefen_Tree_Run()
        {
            // This is the cache key shared with the two Get_..._byKeyField methods and, through
            // Get_..._BystrWhere, with the EntId and STreeId lookups. Whichever of them runs first
            // on a miss loads the table into it.
            DataTable dt = Caches.GetCache("/Ixmefen_Tree_Run");
            if (dt == null)
            {
                // The load uses DbHelperSQL.Query without a connection string, so the cache is
                // filled from the default connection even for callers that use another one. It
                // holds all 69 columns of every row, sorted by TreeId ascending.
                DataSet ds=DbHelperSQL.Query("SELECT  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]   FROM [Ixmefen_Tree_Run]   "+OrderByStr);
                //缓存12小时
                Caches.AddIntoCache("/Ixmefen_Tree_Run", ds.Tables[0], 43200);
                // The table just stored is also returned directly, so the first caller does not
                // read the cache back.
                dt = ds.Tables[0];
            }
            return dt;
        }

        //主键定位 相关方法

        /// <summary>
        /// 通过KeyField主键Field得到DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_Tree_Run_byKeyField(int treeId,  int creatorId)
        {
            // On a miss, this repeats GetAll_Ixmefen_Tree_Run's load and store under the same key.
            // A change to the cached query must be made in all three places to keep them
            // identical.
            DataTable dt = Caches.GetCache("/Ixmefen_Tree_Run");
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query("SELECT  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]   FROM [Ixmefen_Tree_Run]   "+OrderByStr);
                //缓存12小时
                Caches.AddIntoCache("/Ixmefen_Tree_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            // This guard covers a cache hit that returned null; after a fresh load dt has been
            // assigned the query's table.
            if (dt == null) return null;
            // The filter uses DataTable expression syntax, not T-SQL. For example, treeId 5 and
            // creatorId 7 give "TreeId='5'  and CreatorId=7", with the TreeId written as a quoted
            // literal and CreatorId as a bare number.
            DataRow[] drs = dt.Select("TreeId='" + treeId.ToString().Trim()  + "'  and CreatorId="+creatorId+"");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }


        //通过全部CACHE或者WHERE作为数据来源
        //主键定位 相关方法

        /// <summary>
        /// 通过KeyField主键Field得到DataRow
        /// </summary>
        public static DataRow Get_Ixmefen_Tree_Run_byKeyField(int treeId)
        {
            DataTable dt = Caches.GetCache("/Ixmefen_Tree_Run");
            if (dt == null)
            {
                // This is the same miss-and-load step as the two-key lookup, storing under the
                // same key and taking the same 43200 argument.
                DataSet ds = DbHelperSQL.Query("SELECT  [TreeId],[TreeName],[EntId],[SystemId],[ModuleId],[DBConnectId],[DIYJsCss],[StaticHtml],[NoTitle],[NoSearch],[NoImg],[IsDesigning],[IsStatic],[CtrlPrex],[DBTableName1],[DBTableName2],[TreeNodeSQL1],[TreeNodeSQL2],[IsDoubleDataSource],[BindTextFieldName],[BindFieldDateType],[BindFieldName],[IsBindToValue],[BindMode],[BindModuleType],[LeftBoxWidth],[RightBoxWidth],[Height],[TreeTitle],[SearchIputDefaultText],[TextFieldName1],[ValueFieldName1],[ParentFieldName1],[IconUrlFieldName1],[ExIconUrlFieldName1],[UrlFieldName1],[TopNode_ParentValue1],[TreeNode_JSonClick1],[Tree_Dynamic1],[UseCache1],[TextFieldName2],[ValueFieldName2],[ParentFieldName2],[IconUrlFieldName2],[ExIconUrlFieldName2],[UrlFieldName2],[TopNode_ParentValue2],[TreeNode_JSonClick2],[Tree_Dynamic2],[UseCache2],[LinkFieldName],[Right_ListBoxTitle],[AddAllAlertText],[Right_Hidden],[AddAll_JSonClick],[DoCallBack],[LeftDrag],[RightDrag],[LeftRightSpace_Width],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[Remark],[SSystemId],[STreeId],[AccountId]   FROM [Ixmefen_Tree_Run]   "+OrderByStr);
                //缓存12小时
                Caches.AddIntoCache("/Ixmefen_Tree_Run", ds.Tables[0], 43200);
                dt = ds.Tables[0];
            }
            if (dt == null) return null;
            // Only TreeId is filtered, for example "TreeId='5' ". The first of any matches is
            // returned.
            DataRow[] drs = dt.Select("TreeId='" + treeId.ToString().Trim()  + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }

        /// <summary>
        /// 得到指定条件的CACHE 的 DataRow[]
        /// </summary>
        public static DataRow[] Get_Ixmefen_Tree_Run_BystrWhere(string strWhere)
        {
            // strWhere is a DataTable.Select expression run against the cached rows, not SQL sent
            // to the server, so it must use column names and operators that Select understands.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            DataTable dt = GetAll_Ixmefen_Tree_Run();
            if (dt == null) return null;
            // Select returns the matching cached rows. An empty filter string returns every row in
            // the table.
            return dt.Select(strWhere);
        }

        /// <summary>
        /// 通过全部CACHE或者指定WHERE条件CACHE作为数据来源得到指定的实体
        /// </summary>
        public static List<Ixmefen.Model.Ixmefen_Tree_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and again inside Get_Ixmefen_Tree_Run_BystrWhere, so it
            // passes through RemoveUnSafeOfSql twice before reaching Select.
            strWhere = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSql(strWhere); 
            DataRow[] drs = Get_Ixmefen_Tree_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        #endregion
        #region entId


        public static DataRow Get_Ixmefen_Tree_Run_byEntId(int entId)
        {
            // This builds a Select filter such as "[EntId]=3" from the int and runs it on the
            // cached table. The first row of the result is returned, or null when none match.
            DataRow[] drs = Get_Ixmefen_Tree_Run_BystrWhere("[EntId]="+entId);
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        //通过全部CACHE或者WHERE作为数据来源

        /// <summary>
        /// 通过全部CACHE或者作为数据来源得到指定的实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Tree_Run GetModel_ByEntId(int entId)
        {
            
            DataRow dr=Get_Ixmefen_Tree_Run_byEntId(entId);
            // ConvertToObj returns null for a null row, so an EntId with no cached match gives a
            // null model without a separate check.
            Model.Ixmefen_Tree_Run modelObj = ConvertToObj(dr);
            return modelObj;
            
        }
        #endregion 
        #region sTreeId


        public static DataRow Get_Ixmefen_Tree_Run_bySTreeId(int sTreeId)
        {
            // This is the cached counterpart of GetDataRow_bySTreeId; the filter looks like
            // "[STreeId]=9".
            DataRow[] drs = Get_Ixmefen_Tree_Run_BystrWhere("[STreeId]="+sTreeId);
            if (drs != null && drs.Length > 0)
                return drs[0];
            else
                return null;
        }
        //通过全部CACHE或者WHERE作为数据来源

        /// <summary>
        /// 通过全部CACHE或者作为数据来源得到指定的实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Tree_Run GetModel_BySTreeId(int sTreeId)
        {
            
            DataRow dr=Get_Ixmefen_Tree_Run_bySTreeId(sTreeId);
            // A missing cached row becomes a null model through ConvertToObj's null branch, the
            // same as in the EntId version.
            Model.Ixmefen_Tree_Run modelObj = ConvertToObj(dr);
            return modelObj;
            
        }
		#endregion 
        
        #endregion


	}

}
