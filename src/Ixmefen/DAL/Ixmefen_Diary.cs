using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.Cache;

namespace Ixmefen.DAL
{
    /// <summary>
    /// 数据访问类:Ixmefen_Diary
    /// </summary>
    public class Ixmefen_Diary
    {
        public const string OrderByStr = null;
        public const string KeyField = "DyId";
        public const string TableName = "Ixmefen_Diary";
        public string ConnectionString = "";

        public Ixmefen_Diary()
        {
            this.ConnectionString = "";
        }
        
        /// <summary>
        /// 构造函数，传入数据库连接字符串，在DAL层就不必再传入连接字符串
        /// </summary>
        /// <param name="connectionString">数据库连接字符串</param>
        public Ixmefen_Diary( string connectionString )
        {
            this.ConnectionString = connectionString;
        }
        #region   成员方法

        /// <summary>
        /// 获得最大ID
        /// </summary>
        public static int GetMaxId( string myConnectionString )
        {
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId( KeyField , TableName , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.GetMaxId( KeyField , TableName );
        }

        /// <summary>
        /// 获取总记录数
        /// </summary>
        public static int GetCount( string strWhere , string myConnectionString )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append( "select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]  from [Ixmefen_Diary]" );
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            if ( strWhere.Trim() != "" )
            {
                strSql.Append( " where " + strWhere );
            }
            DataSet ds=null;
            if (myConnectionString != null && myConnectionString != "")
                ds = Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString(strSql.ToString(),myConnectionString);
            else
                ds = Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString());
		
            return ds.Tables[0].Rows.Count;
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists( int dyId , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Diary]");
            strSql.Append(" where [DyId]=@DyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4)			};
            parameters[0].Value = dyId;


            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Exists( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists( strSql.ToString() , parameters );
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists( bool isInt , string fieldName , string fieldValue , string myConnectionString )
        {
            fieldName = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlName( fieldName );
            fieldValue = Ixmefen.Common.GalroliaHelper.RemoveUnSafeOfSqlValue( fieldValue );

            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Exists( isInt , fieldName , fieldValue , TableName , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Exists( isInt , fieldName , fieldValue , TableName );
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists( string strWhere )
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            return Ixmefen.DBUtility.DbHelperSQL.Exists( strWhere , TableName , ConnectString.GetConnectionString_ByWebConfig() );
        }


        /// <summary>
        /// 根据dr得到一个对象实体 
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Diary ConvertToObj( DataRow dr )
        {
            Ixmefen.Model.Ixmefen_Diary model = new Ixmefen.Model.Ixmefen_Diary();

            if ( dr != null )
            {
                model.DyId = TypeConverter.StrToInt( dr[KeyField].ToString().Trim() );
                model.DyContent = dr[ "DyContent" ].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt( dr[ "CreatorId" ].ToString().Trim() );
                model.CreatorName = dr[ "CreatorName" ].ToString().Trim();
                model.CreateDate = TypeConverter.StrToDateTime( dr[ "CreateDate" ].ToString().Trim() , DateTime.MinValue );
                model.IsPublic = TypeConverter.StrToBool( dr[ "IsPublic" ].ToString().Trim() );
                model.IsTop = TypeConverter.StrToBool( dr[ "IsTop" ].ToString().Trim() );
                model.IsRead = TypeConverter.StrToBool( dr[ "IsRead" ].ToString().Trim() );
                model.ReadTime = TypeConverter.StrToDateTime( dr[ "ReadTime" ].ToString().Trim() , DateTime.MinValue );
                model.ColorId = TypeConverter.StrToInt( dr[ "ColorId" ].ToString().Trim() );
                model.TagId = TypeConverter.StrToInt( dr[ "TagId" ].ToString().Trim() );
                model.TagName = dr[ "TagName" ].ToString().Trim();
                model.EditorId = TypeConverter.StrToInt( dr[ "EditorId" ].ToString().Trim() );
                model.EditDate = TypeConverter.StrToDateTime( dr[ "EditDate" ].ToString().Trim() , DateTime.MinValue );
                model.FileJson = dr[ "FileJson" ].ToString().Trim();
                model.AccountId = TypeConverter.StrToInt( dr[ "AccountId" ].ToString().Trim() );

                return model;
            }
            else
            { return null; }
        }
        /// <summary>
        /// 根据dr得到一个对象实体 (转换成对象列表) 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> ConvertObjToEntityList( ref DataRow[] drs )
        {

            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary>();
            Ixmefen.Model.Ixmefen_Diary model = new Ixmefen.Model.Ixmefen_Diary();
            for ( int n = 0 ; n < drs.Length ; n++ )
            {
                model = ConvertToObj( drs[ n ] );
                list.Add( model );
            }
            return list;
        }

        /// <summary>
        ///  返回参数列表
        /// </summary>
        public static SqlParameter[] GetSqlParameter( Ixmefen.Model.Ixmefen_Diary model )
        {

            SqlParameter[] parameters = {
					new SqlParameter( "@DyId", SqlDbType.Int,4),						
					new SqlParameter( "@DyContent", SqlDbType.VarChar,-1),						
					new SqlParameter( "@CreatorId", SqlDbType.Int,4),						
					new SqlParameter( "@CreatorName", SqlDbType.VarChar,50),						
					new SqlParameter( "@CreateDate", SqlDbType.DateTime),						
					new SqlParameter( "@IsPublic", SqlDbType.Bit,1),						
					new SqlParameter( "@IsTop", SqlDbType.Bit,1),						
					new SqlParameter( "@IsRead", SqlDbType.Bit,1),						
					new SqlParameter( "@ReadTime", SqlDbType.DateTime),						
					new SqlParameter( "@ColorId", SqlDbType.TinyInt,1),						
					new SqlParameter( "@TagId", SqlDbType.Int,4),						
					new SqlParameter( "@TagName", SqlDbType.VarChar,50),						
					new SqlParameter( "@EditorId", SqlDbType.Int,4),						
					new SqlParameter( "@EditDate", SqlDbType.DateTime),						
					new SqlParameter( "@FileJson", SqlDbType.VarChar,-1),						
					new SqlParameter( "@AccountId", SqlDbType.Int,4)			};

            parameters[ 0 ].Value = model.DyId;
            if ( model.DyId < 1 )
                parameters[ 0 ].Direction = ParameterDirection.InputOutput;
            parameters[ 1 ].Value = model.DyContent;
            parameters[ 2 ].Value = model.CreatorId;
            parameters[ 3 ].Value = model.CreatorName;
            if ( model.CreateDate !=  DateTime.MinValue )
                parameters[ 4 ].Value = model.CreateDate;
            else
                parameters[ 4 ].Value = DBNull.Value;

            parameters[ 5 ].Value = model.IsPublic;
            parameters[ 6 ].Value = model.IsTop;
            parameters[ 7 ].Value = model.IsRead;
            if ( model.ReadTime !=  DateTime.MinValue )
                parameters[ 8 ].Value = model.ReadTime;
            else
                parameters[ 8 ].Value = DBNull.Value;

            parameters[ 9 ].Value = model.ColorId;
            parameters[ 10 ].Value = model.TagId;
            parameters[ 11 ].Value = model.TagName;
            parameters[ 12 ].Value = model.EditorId;
            if ( model.EditDate !=  DateTime.MinValue )
                parameters[ 13 ].Value = model.EditDate;
            else
                parameters[ 13 ].Value = DBNull.Value;

            parameters[ 14 ].Value = model.FileJson;
            parameters[ 15 ].Value = model.AccountId;
            return parameters;
        }

        /// <summary>
        /// 返回字符串
        /// </summary>
        public static StringBuilder GetSqlString_Insert( string strSQL )
        {
            if ( strSQL == null || strSQL.Trim() == "" ) strSQL =
                    @"
 Insert into Ixmefen_Diary ( 
 [DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId] 
) values (
 @DyContent,@CreatorId,@CreatorName,@CreateDate,@IsPublic,@IsTop,@IsRead,@ReadTime,@ColorId,@TagId,@TagName,@EditorId,@EditDate,@FileJson,@AccountId 
) 
 ;select @@IdENTITY ";

            return new StringBuilder( strSQL );
        }
        /// <summary>
        /// 返回字符串
        /// </summary>
        public static StringBuilder GetSqlString_Update( string strSQL )
        {
            if ( strSQL == null || strSQL.Trim() == "" ) strSQL =
                @"update Ixmefen_Diary set [DyContent]=@DyContent,[CreatorName]=@CreatorName,[CreateDate]=@CreateDate,[IsPublic]=@IsPublic,
[IsTop]=@IsTop,[IsRead]=@IsRead,[ReadTime]=@ReadTime,[ColorId]=@ColorId,[TagId]=@TagId,
[TagName]=@TagName,[EditorId]=@EditorId,[EditDate]=@EditDate,[FileJson]=@FileJson,[AccountId]=@AccountId

 where [DyId]=@DyId and [CreatorId]=@CreatorId";

            return new StringBuilder( strSQL );
        }

        /// <summary>
        /// 增加一条数据Insert 的SQL String
        /// </summary>
        public static List<CommandInfo> GetSqlCmdList_Insert( Ixmefen.Model.Ixmefen_Diary modelObj , String strInsertSQL )
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add( new CommandInfo( GetSqlString_Insert( strInsertSQL ).ToString() , GetSqlParameter( modelObj ) ) );
            return sqlList;
        }

        public static List<CommandInfo> GetSqlCmdList_Update( Ixmefen.Model.Ixmefen_Diary modelObj , String strUpdateSQL )
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add( new CommandInfo( GetSqlString_Update( strUpdateSQL ).ToString() , GetSqlParameter( modelObj ) , EffentNextType.ExcuteEffectRows ) );
            return sqlList;
        }



        /// <summary>
        /// 添加并填充命令参数
        /// </summary>
        public static bool GetSqlCommand( ref System.Data.SqlClient.SqlCommand cmd , Ixmefen.Model.Ixmefen_Diary model )
        {
            GetSqlCommand_AddParameters( ref cmd , ref model );
            GetSqlCommand_SetParameters( ref cmd , ref model );
            return true;
        }


        /// <summary>
        /// 添加命令参数
        /// </summary>
        public static bool GetSqlCommand_AddParameters( ref System.Data.SqlClient.SqlCommand cmd , ref Ixmefen.Model.Ixmefen_Diary model )
        {
            if ( cmd == null )
                cmd = new System.Data.SqlClient.SqlCommand();
            cmd.Parameters.Clear();
            cmd.Parameters.Add( new SqlParameter( "@DyId", SqlDbType.Int,4) );
            cmd.Parameters.Add( new SqlParameter( "@DyContent", SqlDbType.VarChar,-1) );
            cmd.Parameters.Add( new SqlParameter( "@CreatorId", SqlDbType.Int,4) );
            cmd.Parameters.Add( new SqlParameter( "@CreatorName", SqlDbType.VarChar,50) );
            cmd.Parameters.Add( new SqlParameter( "@CreateDate", SqlDbType.DateTime) );
            cmd.Parameters.Add( new SqlParameter( "@IsPublic", SqlDbType.Bit,1) );
            cmd.Parameters.Add( new SqlParameter( "@IsTop", SqlDbType.Bit,1) );
            cmd.Parameters.Add( new SqlParameter( "@IsRead", SqlDbType.Bit,1) );
            cmd.Parameters.Add( new SqlParameter( "@ReadTime", SqlDbType.DateTime) );
            cmd.Parameters.Add( new SqlParameter( "@ColorId", SqlDbType.TinyInt,1) );
            cmd.Parameters.Add( new SqlParameter( "@TagId", SqlDbType.Int,4) );
            cmd.Parameters.Add( new SqlParameter( "@TagName", SqlDbType.VarChar,50) );
            cmd.Parameters.Add( new SqlParameter( "@EditorId", SqlDbType.Int,4) );
            cmd.Parameters.Add( new SqlParameter( "@EditDate", SqlDbType.DateTime) );
            cmd.Parameters.Add( new SqlParameter( "@FileJson", SqlDbType.VarChar,-1) );
            cmd.Parameters.Add( new SqlParameter( "@AccountId", SqlDbType.Int,4) );
            return true;
        }

        public static bool GetSqlCommand_SetParameters( ref System.Data.SqlClient.SqlCommand cmd , ref Ixmefen.Model.Ixmefen_Diary model )
        {
            cmd.Parameters[ 0 ].Value = model.DyId;
            cmd.Parameters[ 1 ].Value = model.DyContent;
            cmd.Parameters[ 2 ].Value = model.CreatorId;
            cmd.Parameters[ 3 ].Value = model.CreatorName;
            if ( model.CreateDate !=  DateTime.MinValue )
                cmd.Parameters[ 4 ].Value = model.CreateDate;
            else
                cmd.Parameters[ 4 ].Value = DBNull.Value;

            cmd.Parameters[ 5 ].Value = model.IsPublic;
            cmd.Parameters[ 6 ].Value = model.IsTop;
            cmd.Parameters[ 7 ].Value = model.IsRead;
            if ( model.ReadTime !=  DateTime.MinValue )
                cmd.Parameters[ 8 ].Value = model.ReadTime;
            else
                cmd.Parameters[ 8 ].Value = DBNull.Value;

            cmd.Parameters[ 9 ].Value = model.ColorId;
            cmd.Parameters[ 10 ].Value = model.TagId;
            cmd.Parameters[ 11 ].Value = model.TagName;
            cmd.Parameters[ 12 ].Value = model.EditorId;
            if ( model.EditDate !=  DateTime.MinValue )
                cmd.Parameters[ 13 ].Value = model.EditDate;
            else
                cmd.Parameters[ 13 ].Value = DBNull.Value;

            cmd.Parameters[ 14 ].Value = model.FileJson;
            cmd.Parameters[ 15 ].Value = model.AccountId;
            return true;
        }

        public static List<CommandInfo> GetSqlCmdList_Delete( int dyId , int creatorId )
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add( GetCommandInfo_Delete( dyId , creatorId ) );
            return sqlList;
        }
        public static List<CommandInfo> GetSqlCmdList_Delete( int dyId )
        {
            List<CommandInfo> sqlList = new List<CommandInfo>();
            sqlList.Add( GetCommandInfo_Delete( dyId ) );
            return sqlList;
        }

        /// <summary>
        /// 增加一条数据Insert的CommandInfo
        /// </summary>
        public static CommandInfo GetCommandInfo_Insert( Ixmefen.Model.Ixmefen_Diary modelObj , String strInsertSQL )
        {
            return new CommandInfo( GetSqlString_Insert( strInsertSQL ).ToString() , GetSqlParameter( modelObj ) );
        }
        public static CommandInfo GetCommandInfo_Update( Ixmefen.Model.Ixmefen_Diary modelObj , String strUpdateSQL )
        {
            return new CommandInfo( GetSqlString_Update( strUpdateSQL ).ToString() , GetSqlParameter( modelObj ) , EffentNextType.ExcuteEffectRows );
        }

        public static CommandInfo GetCommandInfo_Delete( int dyId , int creatorId )
        {
            string SQL = "delete  From [Ixmefen_Diary]  where [DyId]=@DyId and [CreatorId]=@CreatorId ";
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = dyId;
            parameters[ 1 ].Value = creatorId;


            return new CommandInfo( SQL , parameters , EffentNextType.ExcuteEffectRows );
        }
        public static CommandInfo GetCommandInfo_Delete( int dyId )
        {
            string SQL = "delete  From [Ixmefen_Diary]  where [DyId]=@DyId ";
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4)			};
            parameters[ 0 ].Value = dyId;


            return new CommandInfo( SQL , parameters , EffentNextType.ExcuteEffectRows );
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public static int Add( Ixmefen.Model.Ixmefen_Diary model , string strAddSQL , string myConnectionString )
        {
            if ( model.DyContent == null )
                return -1;

            if ( model.CreatorName == null )
                return -1;

            StringBuilder strSql = GetSqlString_Insert( strAddSQL );

            SqlParameter[] parameters = GetSqlParameter( model );


            object obj = null;
            if ( myConnectionString != null && myConnectionString != "" )
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle( strSql.ToString() , myConnectionString , parameters );
            else
                obj = Ixmefen.DBUtility.DbHelperSQL.GetSingle( strSql.ToString() , parameters );

            if ( obj == null )
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32( obj );
            }
        }
        public static int Add( Ixmefen.Model.Ixmefen_Diary model , string myConnectionString )
        {
            return Add( model , null , myConnectionString );
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update( Ixmefen.Model.Ixmefen_Diary model , string strUpdateSQL , string myConnectionString )
        {
            StringBuilder strSql = GetSqlString_Update( strUpdateSQL );

            SqlParameter[] parameters = GetSqlParameter( model );


            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , parameters );
        }
        public static bool Update( Ixmefen.Model.Ixmefen_Diary model , string myConnectionString )
        {
            return Update( model , null , myConnectionString );
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static bool Delete( int dyId , int creatorId , string myConnectionString )
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = dyId;
            parameters[ 1 ].Value = creatorId;


            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , parameters );
        }
        public static bool Delete( int dyId , string myConnectionString )
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4)			};
            parameters[ 0 ].Value = dyId;


            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , parameters );
        }
        public static bool DeleteAll( string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Diary] ");

            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Diary GetModel( int dyId , int creatorId , string myConnectionString )
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   from [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = dyId;
            parameters[ 1 ].Value = creatorId;


            Ixmefen.Model.Ixmefen_Diary model = new Ixmefen.Model.Ixmefen_Diary();
            DataSet ds=Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
            if(ds!=null&& ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj( dr );
                return model;
            }
            else
            {
                return null;
            }
        }
        public static Ixmefen.Model.Ixmefen_Diary GetModel( int dyId , string myConnectionString )
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  top 1  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   from [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4)			};
            parameters[ 0 ].Value = dyId;


            Ixmefen.Model.Ixmefen_Diary model = new Ixmefen.Model.Ixmefen_Diary();
            DataSet ds=Ixmefen.DBUtility.DbHelperSQL.Query(strSql.ToString(),myConnectionString,parameters);
            if(ds!=null&& ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                model = ConvertToObj( dr );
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
        public static DataSet GetList( string strWhere , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() );
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList( string strWhere , string myConnectionString , params SqlParameter[] cmdParms )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() , myConnectionString , cmdParms );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() , cmdParms );
        }
        public static DataSet GetList( string strFields , string strWhere , string strOrderBy , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strFields=GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            strOrderBy=GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
            if (!Utils.StrIsNullOrEmpty(strOrderBy))
            {
                strSql.Append(" Order by " + strOrderBy);
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() );
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList( int n , string strWhere , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strWhere=GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if(!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where "+strWhere);
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() );
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetModelList( string strWhere , string myConnectionString )
        {
            DataSet ds = GetList( strWhere , myConnectionString );
            if ( ds == null || ds.Tables.Count < 1 || ds.Tables[ 0 ].Rows.Count < 1 ) return null;
            DataRow[] drs = ds.Tables[ 0 ].Select();
            return ConvertObjToEntityList( ref drs );
        }

        /// <summary>
        /// 分页获取数据列表结束编号默认为取到最后﻿﻿
        /// </summary>
        public static DataSet Query( int start , int limit , string strWhere , string myConnectionString )
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            if ( start < 0 )
                start = 0;

            StringBuilder strSql=new StringBuilder();
            if ( start == 0 )
            {
                strSql.Append( "select top " );
                strSql.Append( limit.ToString() );
                strSql.Append( "  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   " );
                strSql.Append( " FROM [Ixmefen_Diary] " );
                if ( !Utils.StrIsNullOrEmpty( strWhere ) )
                {
                    strSql.Append( " where " + strWhere );
                }
                strSql.Append( " order by [DyId]" );
            }
            else
            {
                strSql.Append( "select top " );
                strSql.Append( limit.ToString() );
                strSql.Append( "  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   " );
                strSql.Append( " FROM [Ixmefen_Diary] " );
                strSql.Append( " where [DyId]> " );
                strSql.Append( " (select max ([DyId]) from " );
                strSql.Append( " (select top " );
                strSql.Append( start.ToString() );
                strSql.Append( " [DyId] from  " );
                if ( !Utils.StrIsNullOrEmpty( strWhere ) )
                {
                    strSql.Append( " (select * from [Ixmefen_Diary] where " + strWhere + ") as bravovio_cn_table " );
                }
                else
                    strSql.Append( " [Ixmefen_Diary] " );
                strSql.Append( " order by [DyId]) as T " );
                strSql.Append( " ) " );
                if ( !Utils.StrIsNullOrEmpty( strWhere ) )
                {
                    strSql.Append( " and (" + strWhere + ")" );
                }
                strSql.Append( " order by [DyId]" );
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() );
        }
        /// <summary>
        /// 分页获取数据列表结束编号默认为取到最后﻿
        /// </summary>
        public static DataSet Query( int start , int limit , string strWhere , string strSort , string myConnectionString )
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            strSort = GalroliaHelper.RemoveUnSafeOfSql( strSort );
            if ( start < 0 )
                start = 0;

            StringBuilder strSql=new StringBuilder();
            if ( start == 0 )
            {
                strSql.Append( "select top " );
                strSql.Append( limit.ToString() );
                strSql.Append( "  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   " );
                strSql.Append( " FROM [Ixmefen_Diary] " );
                if ( strWhere.Trim() != "" )
                {
                    strSql.Append( " where " + strWhere );
                }
                strSql.Append( " " + strSort );
            }
            else
            {
                strSql.Append( "select top " );
                strSql.Append( limit.ToString() );
                strSql.Append( "  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   " );
                strSql.Append( " FROM [Ixmefen_Diary] " );
                strSql.Append( "  where [DyId] not in " );
                strSql.Append( " (select top " );
                strSql.Append( start.ToString() );
                strSql.Append( " [DyId] from  " );
                if ( !Utils.StrIsNullOrEmpty( strWhere ) )
                {
                    strSql.Append( "  [Ixmefen_Diary] where " + strWhere );
                }
                else
                    strSql.Append( " [Ixmefen_Diary] " );
                strSql.Append( " " + strSort + ") " );
                if ( !Utils.StrIsNullOrEmpty( strWhere ) )
                {
                    strSql.Append( " and (" + strWhere + ")" );
                }
                strSql.Append( " " + strSort );
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() );
        }
        /// <summary>
        /// 分页获取数据列表结束编号默认为取到最后﻿
        /// </summary>
        public static DataSet Query_desc( int start , int limit , string strWhere , string myConnectionString )
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            if ( start < 0 )
                start = 0;

            StringBuilder strSql=new StringBuilder();
            if ( start == 0 )
            {
                strSql.Append( "select top " );
                strSql.Append( limit.ToString() );
                strSql.Append( "  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   " );
                strSql.Append( " FROM [Ixmefen_Diary] " );
                if ( strWhere.Trim() != "" )
                {
                    strSql.Append( " where " + strWhere );
                }
                strSql.Append( "  order by  [DyId] desc" );
            }
            else
            {
                strSql.Append( "select top " );
                strSql.Append( limit.ToString() );
                strSql.Append( "  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   " );
                strSql.Append( " FROM [Ixmefen_Diary] " );
                strSql.Append( "  where [DyId] not in " );
                strSql.Append( " (select top " );
                strSql.Append( start.ToString() );
                strSql.Append( " [DyId] from  " );
                if ( !Utils.StrIsNullOrEmpty( strWhere ) )
                {
                    strSql.Append( "  [Ixmefen_Diary] where " + strWhere );
                }
                else
                    strSql.Append( " [Ixmefen_Diary] " );
                strSql.Append( " order by  [DyId] desc) " );
                if ( !Utils.StrIsNullOrEmpty( strWhere ) )
                {
                    strSql.Append( " and (" + strWhere + ")" );
                }
                strSql.Append( " order by [DyId] desc" );
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_MyConnString( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() );
        }


        #region 存储过程-分页获取列表

        /// <summary>
        /// 分页获取列表
        /// </summary>
        public static DataSet Query_page( string tableTitle , ref int pageSize , ref int pageIndex , ref int pageCount , ref int recCount , string sqlCondition , string sqlOrderby , string myConnectionString )
        {
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql( sqlCondition );
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql( sqlOrderby );

            return  Ixmefen.DBUtility.DbHelperSQL.Query_page( tableTitle , ref pageSize , ref pageIndex , ref pageCount , ref recCount , KeyField , " [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId] " , TableName , sqlCondition , sqlOrderby , myConnectionString );
        }
        #endregion
        #region 返回某列的值

        /// <summary>
        /// 通过ID获得一行数据
        /// </summary>
        public static DataRow GetDataRow( int dyId , int creatorId , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId and [CreatorId]=@CreatorId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = dyId;
            parameters[ 1 ].Value = creatorId;
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow( strSql.ToString() , parameters );

        }
        public static DataSet GetDataSet( int dyId , int creatorId , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = dyId;
            parameters[ 1 ].Value = creatorId;
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() , parameters );

        }
        public static SqlDataReader GetReader( int dyId , int creatorId , string myConnectionString )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId and [CreatorId]=@CreatorId");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = dyId;
            parameters[ 1 ].Value = creatorId;
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , parameters );
        }

        /// <summary>
        /// 通过ID获得一行数据
        /// </summary>
        public static DataRow GetDataRow( int dyId , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId ");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4)			};
            parameters[ 0 ].Value = dyId;
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query_FirstRow( strSql.ToString() , parameters );

        }
        public static DataSet GetDataSet( int dyId , string myConnectionString )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4)			};
            parameters[ 0 ].Value = dyId;
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.Query( strSql.ToString() , parameters );

        }
        public static SqlDataReader GetReader( int dyId , string myConnectionString )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [DyId]=@DyId");
            SqlParameter[] parameters = {
					new SqlParameter("@DyId", SqlDbType.Int,4)			};
            parameters[ 0 ].Value = dyId;
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , parameters );
        }



        /// <summary>
        /// 通过条件获得一行数据
        /// </summary>
        public static SqlDataReader GetReaderByWhere( string strWhere , string myConnectionString )
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , myConnectionString );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() );
        }
        #endregion


        #region static function by CreatorId
        public static SqlDataReader GetReader_byCreatorId( int creatorId , string myConnectionString )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [CreatorId]=@CreatorId");

            SqlParameter[] parameters = { 
			new SqlParameter("@CreatorId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = creatorId;

            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , parameters );
        }
        public static DataRow[] GetDataRowS_byCreatorId( int creatorId , string myConnectionString )
        {
            SqlParameter[] parameters = { 
			new SqlParameter("@CreatorId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = creatorId;
            DataSet ds = GetList( "[CreatorId]=@CreatorId" , myConnectionString , parameters );
            DataRow[] drS = null;
            if ( ds != null && ds.Tables.Count > 0 )
            {
                drS = ds.Tables[ 0 ].Select();
            }
            return drS;
        }
        public static DataSet GetDataSet_byCreatorId( int creatorId , string myConnectionString )
        {
            SqlParameter[] parameters = { 
			new SqlParameter("@CreatorId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = creatorId;
            return GetList( "[CreatorId]=@CreatorId" , myConnectionString , parameters );
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetModelList_byCreatorId( int creatorId , string myConnectionString )
        {
            DataRow[] drS = GetDataRowS_byCreatorId( creatorId , myConnectionString );
            return ConvertObjToEntityList( ref drS );
        }
        public static bool DeleteAll_byCreatorId( int creatorId , string myConnectionString )
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Diary] ");
            strSql.Append(" where [CreatorId]=@CreatorId ");

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = creatorId;


            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , parameters );
        }
        public static CommandInfo GetCommandInfo_Delete_byCreatorId( int creatorId )
        {
            string SQL = "delete  From [Ixmefen_Diary]  where [CreatorId]=@CreatorId ";

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int)			};
            parameters[ 0 ].Value = creatorId;

            return new CommandInfo( SQL , parameters , EffentNextType.ExcuteEffectRows );
        }
        #endregion

        #region static function by CreatorId,TagId
        public static SqlDataReader GetReader_byCreatorId( int creatorId , int tagId , string myConnectionString )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [TagId]=@TagId");

            SqlParameter[] parameters = { 
			new SqlParameter("@CreatorId", SqlDbType.Int) , 
			new SqlParameter("@TagId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = creatorId;
            parameters[ 1 ].Value = tagId;

            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , parameters );
        }
        public static DataRow[] GetDataRowS_byCreatorId( int creatorId , int tagId , string myConnectionString )
        {
            SqlParameter[] parameters = { 
			new SqlParameter("@CreatorId", SqlDbType.Int) , 
			new SqlParameter("@TagId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = creatorId;
            parameters[ 1 ].Value = tagId;
            DataSet ds = GetList( "[CreatorId]=@CreatorId and [TagId]=@TagId" , myConnectionString , parameters );
            DataRow[] drS = null;
            if ( ds != null && ds.Tables.Count > 0 )
            {
                drS = ds.Tables[ 0 ].Select();
            }
            return drS;
        }
        public static DataSet GetDataSet_byCreatorId( int creatorId , int tagId , string myConnectionString )
        {
            SqlParameter[] parameters = { 
			new SqlParameter("@CreatorId", SqlDbType.Int) , 
			new SqlParameter("@TagId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = creatorId;
            parameters[ 1 ].Value = tagId;
            return GetList( "[CreatorId]=@CreatorId and [TagId]=@TagId" , myConnectionString , parameters );
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetModelList_byCreatorId( int creatorId , int tagId , string myConnectionString )
        {
            DataRow[] drS = GetDataRowS_byCreatorId( creatorId , tagId , myConnectionString );
            return ConvertObjToEntityList( ref drS );
        }
        public static bool DeleteAll_byCreatorId( int creatorId , int tagId , string myConnectionString )
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Diary] ");
            strSql.Append(" where [CreatorId]=@CreatorId and [TagId]=@TagId ");

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int) , 
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[ 0 ].Value = creatorId;
            parameters[ 1 ].Value = tagId;


            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , parameters );
        }
        public static CommandInfo GetCommandInfo_Delete_byCreatorId( int creatorId , int tagId )
        {
            string SQL = "delete  From [Ixmefen_Diary]  where [CreatorId]=@CreatorId and [TagId]=@TagId ";

            SqlParameter[] parameters = {
					new SqlParameter("@CreatorId", SqlDbType.Int) , 
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[ 0 ].Value = creatorId;
            parameters[ 1 ].Value = tagId;

            return new CommandInfo( SQL , parameters , EffentNextType.ExcuteEffectRows );
        }
        #endregion


        #region static function by TagId
        public static SqlDataReader GetReader_byTagId( int tagId , string myConnectionString )
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Diary] ");
            strSql.Append(" where [TagId]=@TagId");

            SqlParameter[] parameters = { 
			new SqlParameter("@TagId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = tagId;

            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteReader( strSql.ToString() , parameters );
        }
        public static DataRow[] GetDataRowS_byTagId( int tagId , string myConnectionString )
        {
            SqlParameter[] parameters = { 
			new SqlParameter("@TagId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = tagId;
            DataSet ds = GetList( "[TagId]=@TagId" , myConnectionString , parameters );
            DataRow[] drS = null;
            if ( ds != null && ds.Tables.Count > 0 )
            {
                drS = ds.Tables[ 0 ].Select();
            }
            return drS;
        }
        public static DataSet GetDataSet_byTagId( int tagId , string myConnectionString )
        {
            SqlParameter[] parameters = { 
			new SqlParameter("@TagId", SqlDbType.Int) 
			};
            parameters[ 0 ].Value = tagId;
            return GetList( "[TagId]=@TagId" , myConnectionString , parameters );
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetModelList_byTagId( int tagId , string myConnectionString )
        {
            DataRow[] drS = GetDataRowS_byTagId( tagId , myConnectionString );
            return ConvertObjToEntityList( ref drS );
        }
        public static bool DeleteAll_byTagId( int tagId , string myConnectionString )
        {

            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Diary] ");
            strSql.Append(" where [TagId]=@TagId ");

            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[ 0 ].Value = tagId;


            if ( myConnectionString != null && myConnectionString != "" )
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , myConnectionString , parameters );
            else
                return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , parameters );
        }
        public static CommandInfo GetCommandInfo_Delete_byTagId( int tagId )
        {
            string SQL = "delete  From [Ixmefen_Diary]  where [TagId]=@TagId ";

            SqlParameter[] parameters = {
					new SqlParameter("@TagId", SqlDbType.Int)			};
            parameters[ 0 ].Value = tagId;

            return new CommandInfo( SQL , parameters , EffentNextType.ExcuteEffectRows );
        }
        #endregion

        public int GetMaxId()
        {
            return GetMaxId( ConnectionString );
        }
        public int GetCount( string strWhere )
        {
            return GetCount( strWhere , ConnectionString );
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add( Ixmefen.Model.Ixmefen_Diary model )
        {
            return Add( model , ConnectionString );
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update( Ixmefen.Model.Ixmefen_Diary model )
        {
            return Update( model , ConnectionString );
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete( int dyId , int creatorId )
        {

            return Delete( dyId , creatorId , ConnectionString );
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteAll()
        {
            return DeleteAll( ConnectionString );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Diary GetModel( int dyId , int creatorId )
        {
            return GetModel( dyId , creatorId , ConnectionString );
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList( string strWhere )
        {
            return GetList( strWhere , ConnectionString );
        }
        public DataSet GetList( string strFields , string strWhere , string strOrderBy )
        {
            return GetList( strFields , strWhere , strOrderBy , ConnectionString );
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList( int n , string strWhere )
        {
            return GetList( n , strWhere , ConnectionString );
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query( int start , int limit , string strWhere )
        {

            return Query( start , limit , strWhere , ConnectionString );
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet Query_desc( int start , int limit , string strWhere )
        {

            return Query_desc( start , limit , strWhere , ConnectionString );
        }

        public DataRow GetDataRow( int dyId , int creatorId )
        {
            return GetDataRow( dyId , creatorId , ConnectionString );
        }
        public DataSet GetDataSet( int dyId , int creatorId )
        {
            return GetDataSet( dyId , creatorId , ConnectionString );
        }
        public SqlDataReader GetReader( int dyId , int creatorId )
        {
            return GetReader( dyId , creatorId , ConnectionString );
        }
        /// <summary>
        /// 通过条件获得一行数据
        /// </summary>
        public SqlDataReader GetReaderByWhere( string strWhere )
        {
            return GetReaderByWhere( strWhere , ConnectionString );
        }



        #region function by CreatorId
        public SqlDataReader GetReader_byCreatorId( int creatorId )
        {
            return GetReader_byCreatorId( creatorId , ConnectionString );
        }
        public DataRow[] GetDataRowS_byCreatorId( int creatorId )
        {
            return GetDataRowS_byCreatorId( creatorId , ConnectionString );
        }
        public DataSet GetDataSet_byCreatorId( int creatorId )
        {
            return GetDataSet_byCreatorId( creatorId , ConnectionString );
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetModelList_byCreatorId( int creatorId )
        {
            return GetModelList_byCreatorId( creatorId , ConnectionString );
        }
        /// <summary>
        /// 删除数据(CreatorId)
        /// </summary>
        public bool DeleteAll_byCreatorId( int creatorId )
        {
            return DeleteAll_byCreatorId( creatorId , ConnectionString );
        }
        #endregion

        #region function by CreatorId,TagId
        public SqlDataReader GetReader_byCreatorId( int creatorId , int tagId )
        {
            return GetReader_byCreatorId( creatorId , tagId , ConnectionString );
        }
        public DataRow[] GetDataRowS_byCreatorId( int creatorId , int tagId )
        {
            return GetDataRowS_byCreatorId( creatorId , tagId , ConnectionString );
        }
        public DataSet GetDataSet_byCreatorId( int creatorId , int tagId )
        {
            return GetDataSet_byCreatorId( creatorId , tagId , ConnectionString );
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetModelList_byCreatorId( int creatorId , int tagId )
        {
            return GetModelList_byCreatorId( creatorId , tagId , ConnectionString );
        }
        /// <summary>
        /// 删除数据(CreatorId,TagId)
        /// </summary>
        public bool DeleteAll_byCreatorId( int creatorId , int tagId )
        {
            return DeleteAll_byCreatorId( creatorId , tagId , ConnectionString );
        }
        #endregion



        #region function by TagId
        public SqlDataReader GetReader_byTagId( int tagId )
        {
            return GetReader_byTagId( tagId , ConnectionString );
        }
        public DataRow[] GetDataRowS_byTagId( int tagId )
        {
            return GetDataRowS_byTagId( tagId , ConnectionString );
        }
        public DataSet GetDataSet_byTagId( int tagId )
        {
            return GetDataSet_byTagId( tagId , ConnectionString );
        }
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetModelList_byTagId( int tagId )
        {
            return GetModelList_byTagId( tagId , ConnectionString );
        }
        /// <summary>
        /// 删除数据(TagId)
        /// </summary>
        public bool DeleteAll_byTagId( int tagId )
        {
            return DeleteAll_byTagId( tagId , ConnectionString );
        }
        #endregion
        #endregion  成员方法

        #region 缓存

        /// <summary>
        /// 静态方法
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Diary GetIxmefen_DiaryModel( int dyId , int creatorId )
        {
            return ConvertToObj( Get_Ixmefen_Diary_byKeyField( dyId , creatorId ) );
        }
        /// <summary>
        /// 静态方法
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Diary GetIxmefen_DiaryModel( int dyId )
        {
            return ConvertToObj( Get_Ixmefen_Diary_byKeyField( dyId ) );
        }

        /// <summary>
        /// 获得表的All数据 并写入缓存
        /// </summary>
        public static DataTable GetAll_Ixmefen_Diary()
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache( "/" + TableName );
            if ( dt == null )
            {
                DataSet ds = DbHelperSQL.Query( "SELECT  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   FROM [Ixmefen_Diary] " );
                Caches.AddIntoCache( "/" + TableName , ds.Tables[ 0 ] , 43200 );
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 静态方法
        /// </summary>
        public static DataRow Get_Ixmefen_Diary_byKeyField( int dyId , int creatorId )
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache( "/" + TableName );
            if ( dt == null )
            {
                DataSet ds = DbHelperSQL.Query( "SELECT  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   FROM [Ixmefen_Diary] " );
                Caches.AddIntoCache( "/" + TableName , ds.Tables[ 0 ] , 43200 );
                dt = ds.Tables[ 0 ];
            }
            if ( dt == null ) return null;
            DataRow[] drS = dt.Select( "DyId='" + dyId.ToString().Trim() + "'  and CreatorId=" + creatorId + "" ); ;
            if ( drS != null && drS.Length > 0 ) return drS[ 0 ];
            return null;
        }
        /// <summary>
        /// 静态方法
        /// </summary>
        public static DataRow Get_Ixmefen_Diary_byKeyField( int dyId )
        {
            DataTable dt = Ixmefen.Cache.Caches.GetCache( "/" + TableName );
            if ( dt == null )
            {
                DataSet ds = DbHelperSQL.Query( "SELECT  [DyId],[DyContent],[CreatorId],[CreatorName],[CreateDate],[IsPublic],[IsTop],[IsRead],[ReadTime],[ColorId],[TagId],[TagName],[EditorId],[EditDate],[FileJson],[AccountId]   FROM [Ixmefen_Diary] " );
                Caches.AddIntoCache( "/" + TableName , ds.Tables[ 0 ] , 43200 );
                dt = ds.Tables[ 0 ];
            }
            if ( dt == null ) return null;
            DataRow[] drS = dt.Select( "DyId='" + dyId.ToString().Trim() + "' " ); ;
            if ( drS != null && drS.Length > 0 ) return drS[ 0 ];
            return null;
        }

        /// <summary>
        /// 静态方法
        /// </summary>
        public static DataRow[] Get_Ixmefen_Diary_BystrWhere( string strWhere )
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            DataTable dt = GetAll_Ixmefen_Diary();
            if ( dt == null ) return null;
            return dt.Select( strWhere );
        }
        /// <summary>
        /// 静态方法
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetAllModel_ByWhere( string strWhere )
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql( strWhere );
            DataRow[] drS = Get_Ixmefen_Diary_BystrWhere( strWhere );
            return ConvertObjToEntityList( ref drS );
        }


        /// <summary>
        /// 静态方法
        /// </summary>
        public static DataRow[] Get_Ixmefen_Diary_byCreatorId( int creatorId )
        {
            return Get_Ixmefen_Diary_BystrWhere( "[CreatorId]=" + creatorId );
        }
        /// <summary>
        /// 获取内容
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetAllModel_ByCreatorId( int creatorId )
        {
            DataRow[] drS = Get_Ixmefen_Diary_byCreatorId( creatorId );
            return ConvertObjToEntityList( ref drS );
        }
        /// <summary>
        /// 获取DataTable
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId( int creatorId )
        {
            DataTable dt = GetAll_Ixmefen_Diary();
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select( "[CreatorId]=" + creatorId );
            foreach ( DataRow dr in drs )
                dt2.ImportRow( dr );
            return dt2;
        }
        /// <summary>
        /// 静态方法
        /// </summary>
        public static DataRow[] Get_Ixmefen_Diary_byCreatorId( int creatorId , int tagId )
        {
            return Get_Ixmefen_Diary_BystrWhere( "[CreatorId]=" + creatorId + " and [TagId]=" + tagId );
        }
        /// <summary>
        /// 获取内容
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetAllModel_ByCreatorId( int creatorId , int tagId )
        {
            DataRow[] drS = Get_Ixmefen_Diary_byCreatorId( creatorId , tagId );
            return ConvertObjToEntityList( ref drS );
        }
        /// <summary>
        /// 获取DataTable
        /// </summary>
        public static DataTable GetDataTable_ByCreatorId( int creatorId , int tagId )
        {
            DataTable dt = GetAll_Ixmefen_Diary();
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select( "[CreatorId]=" + creatorId + " and [TagId]=" + tagId );
            foreach ( DataRow dr in drs )
                dt2.ImportRow( dr );
            return dt2;
        }
        /// <summary>
        /// 静态方法
        /// </summary>
        public static DataRow[] Get_Ixmefen_Diary_byTagId( int tagId )
        {
            return Get_Ixmefen_Diary_BystrWhere( "[TagId]=" + tagId );
        }
        /// <summary>
        /// 获取内容
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetAllModel_ByTagId( int tagId )
        {
            DataRow[] drS = Get_Ixmefen_Diary_byTagId( tagId );
            return ConvertObjToEntityList( ref drS );
        }
        /// <summary>
        /// 获取DataTable
        /// </summary>
        public static DataTable GetDataTable_ByTagId( int tagId )
        {
            DataTable dt = GetAll_Ixmefen_Diary();
            DataTable dt2 = dt.Clone();
            DataRow[] drs = dt.Select( "[TagId]=" + tagId );
            foreach ( DataRow dr in drs )
                dt2.ImportRow( dr );
            return dt2;
        }
        #endregion

        #region 手机端业务方法

        /// <summary>
        /// 获取用户的日记列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetMyDiaryList( int pageSize , int pageIndex , int userId , int tagId )
        {
            return GetMyDiaryList( pageSize , pageIndex , userId , tagId , null , null );
        }

        /// <summary>
        /// 获取用户的日记列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetMyDiaryList( int userId , int tagId , DateTime? fromDate , DateTime? toDate )
        {
            return GetMyDiaryList( 0 , 0 , userId , tagId , fromDate , toDate );
        }

        /// <summary>
        ///  获取用户的日记列表方法1
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetMyDiaryList( int pageSize , int pageIndex , int userId , int tagId , DateTime? fromDate , DateTime? toDate )
        {
            int count = 0;
            return GetMyDiaryList( pageSize , pageIndex , userId , tagId , fromDate , toDate , ref count );
        }

        /// <summary>
        ///  获取用户的日记列表方法2
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetMyDiaryList( int pageSize , int pageIndex , int userId , int tagId , DateTime? fromDate , DateTime? toDate , ref int count )
        {

            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] parms ={
				    new SqlParameter("@pageSize", SqlDbType.Int,4),	 
                    new SqlParameter("@pageIndex", SqlDbType.Int,4), 
				    new SqlParameter("@userId", SqlDbType.Int,4), 
                    new SqlParameter("@fromDate", SqlDbType.DateTime), 
                    new SqlParameter("@toDate", SqlDbType.DateTime), 
                    new SqlParameter("@tagId", SqlDbType.Int) 
				};

            parms[ 0 ].Value = pageSize;
            parms[ 1 ].Value = pageIndex;
            parms[ 2 ].Value = userId;
            if ( fromDate != DateTime.MinValue )
                parms[ 3 ].Value = fromDate;
            else
                parms[ 3 ].Value = DBNull.Value;
            if ( toDate != DateTime.MinValue )
                parms[ 4 ].Value = toDate;
            else
                parms[ 4 ].Value = DBNull.Value;
            parms[ 5 ].Value = tagId;

            DataSet getDs = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Diary_GetList", parms , userId.ToString() , ConnectString.GetConnectionString_ByWebConfig());
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> msgList = null;
            if ( getDs != null && getDs.Tables.Count > 0 && getDs.Tables[ 0 ].Rows.Count > 0 )
            {
                DataRow[] drs = getDs.Tables[ 0 ].Select();
                msgList = ConvertObjToEntityList2( ref drs );
            }


            if ( pageIndex <= 1 && getDs != null && getDs.Tables.Count > 1 && getDs.Tables[ 1 ].Rows.Count > 0 )
            {
                count = Ixmefen.Common.TypeConverter.StrToInt( getDs.Tables[ 1 ].Rows[ 0 ][ 0 ].ToString() );
            }
            else if ( msgList != null )
                count = msgList.Count;

            return msgList;
        }

        /// <summary>
        /// 按照编号删除记录
        /// </summary>
        public static bool DeleteDiary( int userId , int dyId )
        {
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] parms ={
				    new SqlParameter("@userId", SqlDbType.Int,4),	
                    new SqlParameter("@dyId", SqlDbType.Int,4) 
				};

            parms[ 0 ].Value = userId;
            parms[ 1 ].Value = dyId;

            int result = -1;
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Diary_Delete", parms , out result , ConnectString.GetConnectionString_ByWebConfig());
            if ( result > 0 )
                return true;
            return false;
        }

        /// <summary>
        /// 删除全部随想记录
        /// </summary>
        public static bool DeleteMyAllDiary( int userId )
        {
            userId = GalroliaHelper.GetUserId_FromSession();
            IDataParameter[] parms ={
				    new SqlParameter("@userId", SqlDbType.Int,4)	
				};

            parms[ 0 ].Value = userId;

            int result = -1;
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Diary_DeleteAll", parms , out result , ConnectString.GetConnectionString_ByWebConfig());
            if ( result > 0 )
                return true;
            return false;

        }

        /// <summary>
        /// 获取置顶消息列表
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> GetTopMsgList( int userId )
        {
            if ( userId < 1 ) return null;
            IDataParameter[] parms ={
				    new SqlParameter("@userId", SqlDbType.Int,4)	   
				};
            parms[ 0 ].Value = userId;
            DataSet getDs = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Diary_GetTopDiary", parms , userId.ToString() );

            if ( getDs == null || getDs.Tables.Count < 1 || getDs.Tables[ 0 ].Rows.Count < 1 ) return null;
            DataRow[] drs = getDs.Tables[ 0 ].Select();
            return ConvertObjToEntityList( ref drs );
        }


        /// <summary>
        /// 设置置顶
        /// </summary>
        public static bool SetTop( int dyId , int userId , bool isTop )
        {
            if ( userId < 1 ) return false;
            StringBuilder strSql=new StringBuilder();
            strSql.Append( "UPDATE [Ixmefen_Diary] " );
            strSql.Append( " SET [IsTop] = " + ( isTop == false ? "0" : "1" ) + " where [CreatorId]=@userId and  [DyId]=@dyId  " );
            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int),					
					new SqlParameter("@dyId", SqlDbType.Int),
                    new SqlParameter("@isTop", SqlDbType.Bit) };
            parameters[ 0 ].Value = userId;
            parameters[ 1 ].Value = dyId;
            parameters[ 2 ].Value = isTop;
            return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , ConnectString.GetConnectionString_ByWebConfig() , parameters );
        }
        /// <summary>
        /// 设置着色
        /// </summary>
        public static bool SetColor( int dyId , int userId , int colorId )
        {
            if ( userId < 1 ) return false;
            StringBuilder strSql=new StringBuilder();
            strSql.Append( "UPDATE [Ixmefen_Diary] " );
            strSql.Append( " SET [ColorId] = " + colorId + " where [CreatorId]=@userId and  [DyId]=@dyId  " );
            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int),					
					new SqlParameter("@dyId", SqlDbType.Int) };
            parameters[ 0 ].Value = userId;
            parameters[ 1 ].Value = dyId;
            return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , ConnectString.GetConnectionString_ByWebConfig() , parameters );
        }

        /// <summary>
        /// 改变分组
        /// </summary>
        public static bool SetTagId( int dyId, int userId, int tagId )
        {
            if ( userId < 1 ) return false;
            StringBuilder strSql=new StringBuilder();
            strSql.Append( "UPDATE [Ixmefen_Diary] " );
            strSql.Append( " SET [TagId] = " + tagId + " where [CreatorId]=@userId and  [DyId]=@dyId  " );
            SqlParameter[] parameters = {
					new SqlParameter("@userId", SqlDbType.Int),					
					new SqlParameter("@dyId", SqlDbType.Int) };
            parameters[ 0 ].Value = userId;
            parameters[ 1 ].Value = dyId;
            return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery( strSql.ToString() , ConnectString.GetConnectionString_ByWebConfig() , parameters );
        }

        /// <summary>
        /// 获取随想首次数据
        /// </summary>
        public static DiaryMain GetForFirstTime( int tagId , int pageSize )
        {
            int userId = GalroliaHelper.GetUserId_FromSession();
            DiaryMain main = new DiaryMain();
            if ( userId < 1 ) return null;

            IDataParameter[] parms ={
				    new SqlParameter("@userId2", SqlDbType.Int,4),	   
                    new SqlParameter("@pageSize2", SqlDbType.Int,4),	
                    new SqlParameter("@tagId2", SqlDbType.Int,4)   
				};
            parms[ 0 ].Value = userId;
            parms[ 1 ].Value = pageSize;
            parms[ 2 ].Value = tagId;

            DataSet getDs = Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Diary_GetForFirstTime", parms , userId.ToString() );

            if ( getDs == null || getDs.Tables.Count < 3 ) return null;

            DataRow[] drs = getDs.Tables[ 0 ].Select();
            main.List = ConvertObjToEntityList2( ref drs );

            drs = getDs.Tables[ 1 ].Select();
            main.TopList = ConvertObjToEntityList2( ref drs );

            main.MsgCount = Ixmefen.Common.TypeConverter.StrToInt( getDs.Tables[ 2 ].Rows[ 0 ][ 0 ].ToString() );

            return main;
        }

        /// <summary>
        /// 根据dr得到一个对象实体 
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Diary ConvertToObj2( DataRow dr )
        {
            Ixmefen.Model.Ixmefen_Diary model = new Ixmefen.Model.Ixmefen_Diary();

            if ( dr != null )
            {
                model.DyId = TypeConverter.StrToInt( dr[ KeyField ].ToString().Trim() );
                model.DyContent = dr[ "DyContent" ].ToString().Trim();
                model.CreatorId = TypeConverter.StrToInt( dr[ "CreatorId" ].ToString().Trim() );
                model.CreatorName = dr[ "CreatorName" ].ToString().Trim();
                model.CreateDate = TypeConverter.StrToDateTime( dr[ "CreateDate" ].ToString().Trim() , DateTime.MinValue );
                model.IsPublic = TypeConverter.StrToBool( dr[ "IsPublic" ].ToString().Trim() );
                model.IsTop = TypeConverter.StrToBool( dr[ "IsTop" ].ToString().Trim() );
                model.IsRead = TypeConverter.StrToBool( dr[ "IsRead" ].ToString().Trim() );
                model.ReadTime = TypeConverter.StrToDateTime( dr[ "ReadTime" ].ToString().Trim() , DateTime.MinValue );
                model.ColorId = TypeConverter.StrToInt( dr[ "ColorId" ].ToString().Trim() );
                model.TagId = TypeConverter.StrToInt( dr[ "TagId" ].ToString().Trim() );
                model.TagName = dr[ "TagName" ].ToString().Trim();
                model.FileJson = dr[ "FileJson" ].ToString().Trim();

                return model;
            }
            else
            { return null; }
        }
        /// <summary>
        /// 根据dr得到一个对象实体 (转换成对象列表) 
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> ConvertObjToEntityList2( ref DataRow[] drs )
        {

            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary> list = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Diary>();
            Ixmefen.Model.Ixmefen_Diary model = new Ixmefen.Model.Ixmefen_Diary();
            for ( int n = 0 ; n < drs.Length ; n++ )
            {
                model = ConvertToObj2( drs[ n ] );
                list.Add( model );
            }
            return list;
        }

        /// <summary>
        /// 同时删除日记和附件
        /// </summary>
        public static bool DeleteDiary( int id , Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Document> fileList )
        {
            if( ! GalroliaHelper.IsLogined())
                return false;
            int userId = GalroliaHelper.GetUserId_FromSession();
            if ( fileList != null )
            {
                for ( int i = 0 ; i < fileList.Count ; i++ )
                {
                    Ixmefen_Document.DeleteDocument( userId , fileList[ i ].FileId );
                }
            }
            return DeleteDiary( userId , id );
        }

        #endregion
    }
}
