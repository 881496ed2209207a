//引用命名空间

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using Ixmefen.DBUtility;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.Cache; 
 

namespace Ixmefen.DAL
{
    /// <summary>
    /// Reads and writes the Ixmefen_Mail table. It can be used in two ways. The static members each
    /// take an explicit connection string. The instance members further down pass the
    /// ConnectionString field on to those static members. A third group of static helpers near the
    /// end does not query per call: it reads from a copy of the whole table held by Caches under
    /// the key "/Ixmefen_Mail". The write methods in this class never read or refresh that cached
    /// copy.
    /// </summary>
    public class Ixmefen_Mail
    {
        /// <summary>
	    /// 默认排序语句,用于所有的分页排序 
	    /// </summary>
        public const string OrderByStr = " order by [MailId] ";
        /// <summary>
	    /// 编号字段名称
	    /// </summary>
	    public const string KeyField = "MailId";
	    /// <summary>
	    /// 表名称
	    /// </summary>
	    public const string TableName = "Ixmefen_Mail";
         


        /// <summary>
	    /// 默认构造方法
	    /// </summary>
	    public Ixmefen_Mail() 
	    { 
		    // A default-constructed instance keeps an empty ConnectionString. Every instance
		    // wrapper therefore hands "" to the static methods, and those take their branch
		    // without a connection string, using whatever DbHelperSQL uses by default.
		    ConnectionString = "";
	    }

	    /// <summary>
	    /// 自定义数据库的构造方法
	    /// </summary>
	    /// <param name="connectionString">数据连接字符串</param> 
	    public Ixmefen_Mail(string connectionString) 
	    {
		    // The value is stored as given. Null or "" behave exactly like the default
		    // constructor, because the static methods test for both before choosing a DbHelperSQL
		    // overload.
		    ConnectionString = connectionString;
	    }

	    /// <summary>
	    /// 数据连接字符串
	    /// </summary>
	    public string ConnectionString = "";

         //以下是该表的基本访问，外部程序可以不涉及

        #region 基本方法

        /// <summary>
	    /// 获取最大编码值
	    /// </summary>
	    /// <returns></returns>
	    public static int GetMaxId(string myConnectionString)
	    {
            // The same test appears throughout the class. A non-null, non-empty string selects the
            // DbHelperSQL overload that takes a connection string; anything else selects the
            // overload without one. The key column and table passed here are the class constants,
            // "MailId" and "Ixmefen_Mail".
            if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.GetMaxId(KeyField, TableName,myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
	    }
	    /// <summary>
	    /// 根据条件，获取数据列表的总行数
	    /// </summary>
	    /// <param name="strWhere">条件语句，不含where</param>
        /// <param name="myConnectionString">连接字符</param> 
	    /// <returns></returns>
	    public static int GetCount(string strWhere,string myConnectionString)
	    {
		    // The count is not a SQL count. The statement selects all eighteen columns of every
		    // matching row, and the result is the number of rows in the returned table. The amount
		    // of data read therefore grows with the number of matches and with the size of the
		    // Body text.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]  from [Ixmefen_Mail]" );
            // The filter is appended after " where " exactly as the helper returns it. It must be
            // a complete SQL condition without the keyword, for example "[ReadFlag]=0 and
            // [FolderId]=3". Trim is called on the returned value, so it must not be null.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if (strWhere.Trim() != "")
		    {
			    strSql.Append(" where " + strWhere);
		    }
            DataSet ds = null;
            if (myConnectionString != null && myConnectionString != "")
                ds = DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                ds = DbHelperSQL.Query(strSql.ToString());
		    // This relies on the query returning a DataSet with at least one table. An empty match
		    // gives a table with no rows and a result of 0.
		    return ds.Tables[0].Rows.Count;
	    }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="mailId"></param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static bool Exists(int mailId,string myConnectionString)
	    {
		    StringBuilder strSql=new StringBuilder();
		    // This is a parameterised count on the key. mailId is bound through @MailId and never
		    // appended as text. The count(1) scalar is turned into the bool by DbHelperSQL.Exists.
		    strSql.Append("select count(1) from [Ixmefen_Mail]");
		    strSql.Append(" where [MailId]=@MailId ");
	        SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
			parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);
	    }


        /// <summary>
        /// 字段是否存在
        /// </summary>
        /// <param name="isInt">是否为Int字段</param>
        /// <param name="fieldName">字段名</param>
        /// <param name="fieldValue">字段值</param>
        /// <param name="myConnectionString">连接字符</param>
        /// <returns></returns>
        public static bool Exists(bool isInt,string fieldName,string fieldValue,string myConnectionString)
        {
            //增加系统命令关键字判断，入侵检测识别关键字
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            // The field name and the field value go through two different helpers, one meant for
            // names and one for values. isInt is forwarded so DbHelperSQL can decide how to place
            // fieldValue in its comparison. The table is always fixed to TableName.
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }


        /// <summary>
        /// 判断同一条件是否已经存在[按所有字段，只指定WHERE]
        /// </summary>
        /// <param name="strWhere">过滤条件</param>
        public static bool Exists(string strWhere)
        { 
            //增加系统命令关键字判断，入侵检测识别关键字
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Unlike the other static methods, this overload takes no connection string. It always
            // uses ConnectString.GetConnectionString_ByWebConfig(), and an instance's
            // ConnectionString field plays no part. strWhere has the same no-"where" form as in
            // GetCount.
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig()); 
        }

        #endregion  基本方法




        /// <summary>
        /// 转换为对象
        /// </summary>
        public static Ixmefen.Model.Ixmefen_Mail ConvertToObj(DataRow dr)
        {
            // A null row gives null. Otherwise every column is read by name with
            // ToString().Trim(), so a DBNull value becomes "" before any conversion. The integer
            // columns are then converted from that trimmed text by TypeConverter.StrToInt.
            Ixmefen.Model.Ixmefen_Mail modelObj = new Ixmefen.Model.Ixmefen_Mail();
            if (dr != null)
            {
                 //Model层类的每个属性都进行赋值
                modelObj.MailId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());//邮件ID
                modelObj.Title = dr["Title"].ToString().Trim();//标题
                modelObj.Body = dr["Body"].ToString().Trim();//邮件内容,HTML
                modelObj.MailboxId = TypeConverter.StrToInt(dr["MailboxId"].ToString().Trim());//用户邮箱ID
                modelObj.fromAddr = dr["fromAddr"].ToString().Trim();//发件人
                modelObj.ToAddr = dr["ToAddr"].ToString().Trim();//收件人
                modelObj.CCAddress = dr["CCAddress"].ToString().Trim();//抄送人
                modelObj.HTMLFormat = dr["HTMLFormat"].ToString().Trim();//邮件格式
                modelObj.SendUserId = TypeConverter.StrToInt(dr["SendUserId"].ToString().Trim());//发件人ID
                modelObj.SenderUserName = dr["SenderUserName"].ToString().Trim();//发件人
                // SendDate is copied as trimmed text and is not parsed, so the model holds
                // whatever textual form the column's value produces through ToString.
                modelObj.SendDate = dr["SendDate"].ToString().Trim();//发件时间
                modelObj.MailSize = TypeConverter.StrToInt(dr["MailSize"].ToString().Trim());//邮件大小
                modelObj.FolderId = TypeConverter.StrToInt(dr["FolderId"].ToString().Trim());//文件夹ID
                modelObj.AttachmentFlag = TypeConverter.StrToInt(dr["AttachmentFlag"].ToString().Trim());//是否有附件
                modelObj.ReadFlag = TypeConverter.StrToInt(dr["ReadFlag"].ToString().Trim());//是否已读，1已读，0未读
                modelObj.IsUrgency = TypeConverter.StrToInt(dr["IsUrgency"].ToString().Trim());//邮件重要性，0，不重要，1重要，2非常重要
                modelObj.ReceiverUserIds = dr["ReceiverUserIds"].ToString().Trim();//收件人，接收员工ids，ID与ID之间必须有空格，HR中（1 2 3）格式;
                modelObj.ReceiverUserNames = dr["ReceiverUserNames"].ToString().Trim();//收件人，接收员工姓名，name与name之间必须有空格
                
            
    		    // The same model instance that was filled field by field is returned; nothing is
    		    // cached or shared between calls.
    		    return modelObj;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 转换为实体
        /// </summary>        
        /// <param name="drs">数据行集</param>
        /// <returns>返回的内容</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail> ConvertObjToEntityList(ref DataRow[] drs)
        {
            // The list has one entry per row, in array order. Any null element in drs becomes a
            // null entry because ConvertToObj returns null for it. An empty array gives an empty
            // list, while a null array throws on Length.
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail> entityList = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail>();
            Ixmefen.Model.Ixmefen_Mail modelObj = new Ixmefen.Model.Ixmefen_Mail();//实体
            for (int i = 0; i < drs.Length; i++)
            {
                modelObj = ConvertToObj(drs[i]);
                entityList.Add(modelObj);
            }
            return entityList;
        }


        /// <summary>
        /// 获取SqlParameter类型的参数数据
        /// </summary>
        /// <param name="model">业务对象</param>
        /// <returns>SqlParameter[]类型的参数</returns>
        public static System.Data.SqlClient.SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Mail model)
        {
            // Builds the eighteen parameters that the default insert and update statements bind by
            // name. Size -1 on VarChar maps to varchar(max), which is used for Body and CCAddress.
            // The default insert never references @MailId, so the extra parameter there is simply
            // not bound by the statement.
            SqlParameter[] parameters = {
					        new SqlParameter("@MailId", SqlDbType.Int,4),
				        new SqlParameter("@Title", SqlDbType.VarChar,1000),
				        new SqlParameter("@Body", SqlDbType.VarChar,-1),
				        new SqlParameter("@MailboxId", SqlDbType.Int,4),
				        new SqlParameter("@fromAddr", SqlDbType.VarChar,1000),
				        new SqlParameter("@ToAddr", SqlDbType.VarChar,1000),
				        new SqlParameter("@CCAddress", SqlDbType.VarChar,-1),
				        new SqlParameter("@HTMLFormat", SqlDbType.VarChar,50),
				        new SqlParameter("@SendUserId", SqlDbType.Int,4),
				        new SqlParameter("@SenderUserName", SqlDbType.VarChar,50),
				        new SqlParameter("@SendDate", SqlDbType.VarChar,50),
				        new SqlParameter("@MailSize", SqlDbType.Int,4),
				        new SqlParameter("@FolderId", SqlDbType.Int,4),
				        new SqlParameter("@AttachmentFlag", SqlDbType.Int,4),
				        new SqlParameter("@ReadFlag", SqlDbType.Int,4),
				        new SqlParameter("@IsUrgency", SqlDbType.Int,4),
				        new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar,1000),
				        new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar,1000)};
            parameters[0].Value = model.MailId;//邮件ID
            // A model with MailId 0 or less is treated as not yet stored, and @MailId becomes
            // InputOutput. A custom insert statement that assigns @MailId could then have the new
            // value read back from parameters[0] after execution. A positive id stays a plain
            // input, which the update statement uses in its where clause.
            if (model.MailId < 1)
                parameters[0].Direction = ParameterDirection.InputOutput;
            parameters[1].Value = model.Title;//标题
            parameters[2].Value = model.Body;//邮件内容,HTML
            parameters[3].Value = model.MailboxId;//用户邮箱ID
            parameters[4].Value = model.fromAddr;//发件人
            parameters[5].Value = model.ToAddr;//收件人
            parameters[6].Value = model.CCAddress;//抄送人
            parameters[7].Value = model.HTMLFormat;//邮件格式
            parameters[8].Value = model.SendUserId;//发件人ID
            parameters[9].Value = model.SenderUserName;//发件人
            parameters[10].Value = model.SendDate;//发件时间
            parameters[11].Value = model.MailSize;//邮件大小
            parameters[12].Value = model.FolderId;//文件夹ID
            parameters[13].Value = model.AttachmentFlag;//是否有附件
            parameters[14].Value = model.ReadFlag;//是否已读，1已读，0未读
            parameters[15].Value = model.IsUrgency;//邮件重要性，0，不重要，1重要，2非常重要
            parameters[16].Value = model.ReceiverUserIds;//收件人，接收员工ids，ID与ID之间必须有空格，HR中（1 2 3）格式;
            parameters[17].Value = model.ReceiverUserNames;//收件人，接收员工姓名，name与name之间必须有空格
            
            return parameters;
        }



        /// <summary>
        /// 获取插入SQLString
        /// </summary>
        /// <param name="strSQL">用户自定义的Insert Into SQL语句</param>
        /// <returns>返回的内容</returns>
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // A null or whitespace strSQL selects the default insert. It lists the seventeen
            // non-key columns and leaves MailId to the database, then ends with "select
            // @@IDENTITY", so a scalar execution yields the new id. Any custom text is used
            // verbatim and must use the same @ names that GetSqlParameter supplies.
            if (strSQL == null || strSQL.Trim() == "")//用户没有设置SQL
                strSQL = "\n Insert into Ixmefen_Mail ( \n [Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames] \n) values (\n @Title,@Body,@MailboxId,@fromAddr,@ToAddr,@CCAddress,@HTMLFormat,@SendUserId,@SenderUserName,@SendDate,@MailSize,@FolderId,@AttachmentFlag,@ReadFlag,@IsUrgency,@ReceiverUserIds,@ReceiverUserNames \n) \n ;select @@IdENTITY ";
            return new StringBuilder(strSQL);
        }

        /// <summary>
        /// 获取更新SQLString
        /// </summary>
        /// <param name="strSQL">用户自定义的Update SQL语句</param>
        /// <returns>返回的内容</returns>
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The default update overwrites all seventeen non-key columns of the row matched by
            // @MailId. The model must therefore be fully populated, for example loaded with
            // GetModel first. A property left unset is written over the stored value.
            if (strSQL == null || strSQL.Trim() == "")//用户没有设置SQL
                strSQL = "update Ixmefen_Mail set [Title]=@Title,[Body]=@Body,[MailboxId]=@MailboxId,[fromAddr]=@fromAddr,[ToAddr]=@ToAddr,\n[CCAddress]=@CCAddress,[HTMLFormat]=@HTMLFormat,[SendUserId]=@SendUserId,[SenderUserName]=@SenderUserName,[SendDate]=@SendDate,\n[MailSize]=@MailSize,[FolderId]=@FolderId,[AttachmentFlag]=@AttachmentFlag,[ReadFlag]=@ReadFlag,[IsUrgency]=@IsUrgency,\n[ReceiverUserIds]=@ReceiverUserIds,[ReceiverUserNames]=@ReceiverUserNames\n where [MailId]=@MailId";
            return new StringBuilder(strSQL);
        }


        #region 返回SQLSTring的外部接口 通用，不需要修改
        /// <summary>
        /// 获取插入SQLString，返回 List<CommandInfo>对象
        /// </summary>
        /// <param name="modelObj">业务实体对象</param>
        /// <param name="strInsertSQL">用户自定义的Insert Into SQL语句</param>
        /// <returns>返回的内容</returns>
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Mail modelObj, string strInsertSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            // Each of these wrappers returns a one-element list that pairs the SQL text with a
            // fresh parameter array. The insert entry uses the two-argument CommandInfo
            // constructor. The update and delete entries also pass EffentNextType.WhenHaveContine.
            cmdList.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return cmdList;
        }



        /// <summary>
        /// 获取更新SQLString，返回 List<CommandInfo>对象
        /// </summary>
        /// <param name="modelObj">业务实体对象</param>
        /// <param name="strUpdateSQL">用户自定义的Update SQL语句</param>
        /// <returns>返回的内容</returns>
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Mail modelObj, string strUpdateSQL)
        {
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine));
            return cmdList;
        }



        /// <summary>
        /// 获取全部参数的SqlCommand，并为参数赋值
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="model">业务对象</param>
        /// <returns>返回的内容</returns>
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Mail model)
        {
            // The two steps must run in this order. AddParameters clears the command and creates
            // the eighteen parameters in a fixed order, and SetParameters then assigns values by
            // position. The method always returns true.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        /// <summary>
        /// 标准生成系统自动生成
        /// 为SqlCommand加入全部参数
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="model">业务对象</param>
        /// <returns>返回的内容</returns>
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Mail model)
        {
            // Because cmd is passed by ref, a null command is replaced by a new SqlCommand and the
            // caller receives it. Clearing first means a repeated call rebuilds the same eighteen
            // parameters and does not append duplicates.
            if (cmd == null)
                cmd = new SqlCommand();
            
            //首先 清空所有参数
            cmd.Parameters.Clear();

            //暂时保持跟其他不一样的格式
            cmd.Parameters.Add(new SqlParameter("@MailId", SqlDbType.Int,4));
            // The position of each Add is relied on later: index 0 is @MailId, index 1 is @Title,
            // and so on up to index 17, @ReceiverUserNames. Inserting, removing or reordering a
            // line here requires the same change in GetSqlCommand_SetParameters.
            cmd.Parameters.Add(new SqlParameter("@Title", SqlDbType.VarChar,1000));
            cmd.Parameters.Add(new SqlParameter("@Body", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@MailboxId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@fromAddr", SqlDbType.VarChar,1000));
            cmd.Parameters.Add(new SqlParameter("@ToAddr", SqlDbType.VarChar,1000));
            cmd.Parameters.Add(new SqlParameter("@CCAddress", SqlDbType.VarChar,-1));
            cmd.Parameters.Add(new SqlParameter("@HTMLFormat", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@SendUserId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@SenderUserName", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@SendDate", SqlDbType.VarChar,50));
            cmd.Parameters.Add(new SqlParameter("@MailSize", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@FolderId", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@AttachmentFlag", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ReadFlag", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@IsUrgency", SqlDbType.Int,4));
            cmd.Parameters.Add(new SqlParameter("@ReceiverUserIds", SqlDbType.VarChar,1000));
            cmd.Parameters.Add(new SqlParameter("@ReceiverUserNames", SqlDbType.VarChar,1000));

            return true;
        }
        /// <summary>
        /// 标准生成系统自动生成
        /// 为SqlCommand加入全部参数参数值
        /// </summary>
        /// <param name="cmd">SqlCommand</param>
        /// <param name="model">业务对象</param>
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Mail model)
        {
            //按照生产出来的位置，访问，然后赋值
            cmd.Parameters[0].Value = model.MailId;
            // Values are assigned by index, not by name. For example, index 6 receives
            // model.CCAddress because @CCAddress was the seventh parameter added. Unlike
            // GetSqlParameter, @MailId is left as a plain input whatever its value.
            cmd.Parameters[1].Value = model.Title;
            cmd.Parameters[2].Value = model.Body;
            cmd.Parameters[3].Value = model.MailboxId;
            cmd.Parameters[4].Value = model.fromAddr;
            cmd.Parameters[5].Value = model.ToAddr;
            cmd.Parameters[6].Value = model.CCAddress;
            cmd.Parameters[7].Value = model.HTMLFormat;
            cmd.Parameters[8].Value = model.SendUserId;
            cmd.Parameters[9].Value = model.SenderUserName;
            cmd.Parameters[10].Value = model.SendDate;
            cmd.Parameters[11].Value = model.MailSize;
            cmd.Parameters[12].Value = model.FolderId;
            cmd.Parameters[13].Value = model.AttachmentFlag;
            cmd.Parameters[14].Value = model.ReadFlag;
            cmd.Parameters[15].Value = model.IsUrgency;
            cmd.Parameters[16].Value = model.ReceiverUserIds;
            cmd.Parameters[17].Value = model.ReceiverUserNames;

           
            return true;
        }
        #endregion




        #region 删除类 DELETE





        /// <summary>
        /// 删除一条数据 返回CommandInfo对象
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int mailId)
        {
            // The list form wraps the single-command version, so both produce the same key-based
            // delete statement.
            List<CommandInfo> cmdList = new List<CommandInfo>();
            cmdList.Add(GetCommandInfo_Delete(mailId));
            return cmdList;
        }

        /// <summary>
        /// 插入一条数据 返回CommandInfo对象
        /// </summary>
        /// <param name="strInsertSQL">用户自定义Sql语句</param>
        /// <param name="modelObj">业务实体对象</param>
        /// <returns>返回的内容</returns>
        public static CommandInfo GetCommandInfo_Insert(Ixmefen.Model.Ixmefen_Mail modelObj, string strInsertSQL)
        {
            // Same statement choice as GetSqlCmdList_Insert: null or blank strInsertSQL selects
            // the default insert. The result is returned as a single CommandInfo instead of a
            // list.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj));
        }

        /// <summary>
        /// 更新一条数据 返回CommandInfo对象
        /// </summary>
        /// <param name="strUpdateSQL">用户自定义Sql语句</param>
        /// <param name="modelObj">业务实体对象</param>
        /// <returns>返回的内容</returns>
        public static CommandInfo GetCommandInfo_Update(Ixmefen.Model.Ixmefen_Mail modelObj, string strUpdateSQL)
        {
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(), GetSqlParameter(modelObj), EffentNextType.WhenHaveContine); 
        }

        /// <summary>
        /// 删除一条数据 返回CommandInfo对象
        /// </summary>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int mailId)
        {
			// The delete is keyed only on MailId, and mailId is bound as an Int parameter rather
			// than concatenated into the text.
			string strSql_Delete = "delete  From [Ixmefen_Mail]  where [MailId]=@MailId ";
			SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
			parameters[0].Value = mailId;
            return new CommandInfo(strSql_Delete, parameters, EffentNextType.WhenHaveContine); 
        }
         


        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="strAddSQL">Add Sql</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
        public static int Add(Ixmefen.Model.Ixmefen_Mail model,string strAddSQL, string myConnectionString)
        {
		    // The insert statement runs as a scalar query. With the default SQL the scalar is the
		    // @@IDENTITY value, so a new row with id 42 makes Add return 42. A null scalar, for
		    // example from a custom statement that selects nothing, gives -1.
		    StringBuilder strSql = GetSqlString_Insert(strAddSQL);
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
			    return Convert.ToInt32(obj);
		    }
	    }

        /// <summary>
        /// Passing null as the SQL selects the default insert statement from GetSqlString_Insert.
        /// </summary>
        public static int Add(Ixmefen.Model.Ixmefen_Mail model, string myConnectionString)
        {
            return Add(model, null, myConnectionString);
        }



        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="strUpdateSQL">Update Sql</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static bool Update(Ixmefen.Model.Ixmefen_Mail model,string strUpdateSQL,string myConnectionString)
	    {
		    // Uses the same parameter array as Add, so the default update binds @MailId from
		    // model.MailId to choose the row. The bool comes directly from
		    // DbHelperSQL.ExecuteNonQuery.
		    StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
		    SqlParameter[] parameters = GetSqlParameter(model);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	    }


        /// <summary>
        /// Passing null as the SQL selects the default full-row update from GetSqlString_Update.
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Mail model, string myConnectionString)
        {
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="mailId"></param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static bool Delete(int mailId,string myConnectionString)
	    {

		    // This is the same key-based delete as GetCommandInfo_Delete, but it runs immediately
		    // instead of returning a command.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("delete  From [Ixmefen_Mail] ");
		    strSql.Append(" where [MailId]=@MailId ");
		    SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
		    parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	    }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="strMailIds"></param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static bool DeleteS(string strMailIds,string myConnectionString)
	    {
		    // A null or empty id list returns false before any database work. For example, "3,,5,
		    // " splits into four pieces; the blank ones are skipped, and rows 3 and 5 are deleted
		    // by two separate statements that reuse one parameter array.
		    if (Ixmefen.Common.Utils.StrIsNullOrEmpty(strMailIds)) return false;
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("delete  From [Ixmefen_Mail] ");
		    strSql.Append(" where [MailId]=@MailId ");
		    SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
		    string[] ss = strMailIds.Split(',');
		    foreach (string s in ss)
		    {
			    if (s.Trim() != "")
			    {
				    // int.Parse throws FormatException on a non-numeric piece. Earlier pieces in
				    // the list have already been deleted by then, because each delete runs
				    // separately as the loop goes.
				    parameters[0].Value = int.Parse(s.Trim());
                    if(myConnectionString!=null && myConnectionString!="")
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                    else
                        DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
			    }
		    }
		    // True is returned once the loop finishes, whatever the individual ExecuteNonQuery
		    // calls returned.
		    return true;
	    }


        /// <summary>
        /// 删除该数据库表中的数据
        /// </summary>
        /// <param name="myConnectionString">连接字符</param>
        /// <returns></returns>
        public static bool DeleteAll(string myConnectionString)
	    {
		    // There is no where clause, so this removes every row in Ixmefen_Mail.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("delete  From [Ixmefen_Mail] ");
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
	    }
        #endregion  DELETE BaseMethod






        #region 基本方法
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        /// <param name="mailId"></param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static Ixmefen.Model.Ixmefen_Mail GetModel(int mailId,string myConnectionString)
	    {
		    StringBuilder strSql = new StringBuilder();
		    // "top 1" with the key filter returns at most one row. Unlike most methods here,
		    // myConnectionString is passed directly to DbHelperSQL.Query, with no null or empty
		    // test choosing a different overload.
		    strSql.Append("select  top 1  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   from [Ixmefen_Mail] ");
		    strSql.Append(" where [MailId]=@MailId ");
		    SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
		    parameters[0].Value = mailId;

		    Ixmefen.Model.Ixmefen_Mail model = new Ixmefen.Model.Ixmefen_Mail();
		    DataSet ds = DbHelperSQL.Query(strSql.ToString(),myConnectionString, parameters);
		    // Null is returned when the DataSet is null, has no table or has no rows. Callers must
		    // check for null before reading the model.
		    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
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
        /// <param name="strWhere">条件语句，不含where</param>
        /// <param name="myConnectionString">连接字符</param> 
	    public static DataSet GetList(string strWhere,string myConnectionString)
	    {
		    // Returns every column for the rows matching strWhere, as an untouched DataSet. A null
		    // or empty filter, judged by Utils.StrIsNullOrEmpty, returns the whole table in no
		    // specified order.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
		    strSql.Append(" FROM [Ixmefen_Mail] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
		    {
			    strSql.Append(" where " + strWhere);
		    }
		    if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
	    }




        /// <summary>
	    /// 获得数据列表
	    /// </summary>
        /// <param name="strWhere">条件语句，不含where</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <param name="cmdParms">参数</param> 
	    public static DataSet GetList(string strWhere,string myConnectionString, params SqlParameter[] cmdParms)
	    {
		    // strWhere may refer to parameter names supplied in cmdParms.
		    // GetDataRowS_bySenderUserId, for example, passes "[SendUserId]=@SenderUserId"
		    // together with an @SenderUserId parameter. This overload uses DbHelperSQL.Query, not
		    // Query_MyConnString, so the parameters can be bound.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
		    strSql.Append(" FROM [Ixmefen_Mail] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
		    {
			    strSql.Append(" where " + strWhere);
		    }
            if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
	    }




        /// <summary>
	    /// 获得数据列表
	    /// </summary>
        /// <param name="strFields">查询的字段，以逗号隔开</param>
	    /// <param name="strWhere">条件语句，不含where</param>
        /// <param name="strOrderBy">排序的字段，以逗号隔开，降序DESC,升序ASC</param>
        /// <param name="myConnectionString">连接字符</param> 
	    public static DataSet GetList(string strFields,string strWhere,string strOrderBy, string myConnectionString)
	    {
		    StringBuilder strSql = new StringBuilder();
            // strFields is placed directly after "select". It must be a non-empty column list or
            // "*". With fewer than all eighteen columns, the rows cannot be converted by
            // ConvertToObj.
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
		    strSql.Append("select " + strFields);
		    strSql.Append(" FROM [Ixmefen_Mail] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
		    {
			    strSql.Append(" where " + strWhere);
		    }
            strOrderBy = GalroliaHelper.RemoveUnSafeOfSql(strOrderBy);
		    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strOrderBy))
		    {
			    // The "Order by " keyword is added here, so strOrderBy should hold only the terms,
			    // for example "[SendDate] desc,[MailId]".
			    strSql.Append(" Order by " + strOrderBy);
		    }
		    if (myConnectionString!=null && myConnectionString!="")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
	    }




        /// <summary>
	    /// 获得前几行数据列表
	    /// </summary>
        /// <param name="n">n行</param>
        /// <param name="strWhere">条件语句，不含where</param>
        /// <param name="myConnectionString">连接字符</param> 
	    public static DataSet GetList(int n,string strWhere, string myConnectionString)
	    {
		    StringBuilder strSql = new StringBuilder();
		    // n is written into the SQL as text, so n = 10 gives "select top 10". There is no
		    // order by, which leaves the choice of those n rows to the server.
		    strSql.Append("select top " + n.ToString() + "  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
		    strSql.Append(" FROM [Ixmefen_Mail] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
		    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
		    {
			    strSql.Append(" where " + strWhere);
		    }
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
	    }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">条件语句，不含where</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail> GetModelList(string strWhere, string myConnectionString) 
	    {
		    // Null is returned, not an empty list, when no row matches. Select() with no arguments
		    // returns every row of the table in its current order.
		    DataSet ds = GetList(strWhere, myConnectionString);

		    if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1) return null;

		    //转为 List<里面放实体>
		    DataRow[] drs = ds.Tables[0].Select();
		    return ConvertObjToEntityList(ref drs);
	    }




        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="start">开始行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">条件语句，不含where关键字</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
	    {
            //增加系统命令关键字判断，入侵检测识别关键字
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

		    // A negative start is treated as 0, the first page.
		    if (start < 0)
			    start = 0;
            

		    StringBuilder strSql = new StringBuilder();
		    // For the first page the query is simply the first limit rows, ordered by OrderByStr,
		    // that is by MailId ascending.
		    if (start == 0)
		    {
			    strSql.Append("select top ");
			    strSql.Append(limit.ToString());
			    strSql.Append("  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
			    strSql.Append(" FROM [Ixmefen_Mail] ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    strSql.Append(" where " + strWhere);
			    }
			    strSql.Append(OrderByStr);
		    }
		    else
		    {
			    // Later pages skip rows by key value. The inner query takes the first start
			    // MailIds of the filtered rows in MailId order, and the outer query returns the
			    // next limit rows whose MailId is larger than their maximum. For example, start 20
			    // and limit 10 with a twentieth id of 57 return up to ten filtered rows with
			    // MailId above 57.
			    strSql.Append("select top ");
			    strSql.Append(limit.ToString());
			    strSql.Append("  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
			    strSql.Append(" FROM [Ixmefen_Mail] ");
			    strSql.Append("  where [MailId]> ");
			    strSql.Append(" (select max ([MailId]) from ");
			    strSql.Append(" (select top ");
			    strSql.Append(start.ToString());
			    strSql.Append(" [MailId] from  ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    // Wrapping the filter in a derived table makes "top start" count only rows
				    // that match strWhere. Otherwise the skip would be measured over the whole
				    // table.
				    strSql.Append(" (select * from [Ixmefen_Mail] where " + strWhere + ") as filtered_table ");
			    }
			    else
				    strSql.Append(" [Ixmefen_Mail] ");
			    strSql.Append(" order by [MailId]) as T ");
			    strSql.Append(" ) ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    // The filter is applied again to the outer rows, and the parentheses keep an
				    // "or" inside strWhere from escaping the "and". Because the paging compares
				    // MailId values, it depends on OrderByStr staying on MailId.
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
        /// 分页获取数据列表
        /// </summary>
        /// <param name="start">开始行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">条件语句，不含where关键字</param>
        /// <param name="strSort">排序语句，如code asc</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
        public static DataSet Query(int start, int limit, string strWhere, string strSort, string myConnectionString)
	    {
            //增加系统命令关键字判断，入侵检测识别关键字
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // Accepts the sort with or without the keyword, ignoring case. "SendDate desc" becomes
            // "order by SendDate desc", while "ORDER BY SendDate" is left as it is. A null or
            // empty sort stays empty, and then no ordering is appended.
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (!Utils.StrIsNullOrEmpty(strSort) && !strSort.Trim().StartsWith("order by", StringComparison.OrdinalIgnoreCase))
                strSort = "order by " + strSort;

		    if (start < 0)
			    start = 0;

		    StringBuilder strSql = new StringBuilder();
		    if (start == 0)
		    {
			    strSql.Append("select top ");
			    strSql.Append(limit.ToString());
			    strSql.Append("  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
			    strSql.Append(" FROM [Ixmefen_Mail] ");
                // This branch tests the filter with Trim() and not with Utils.StrIsNullOrEmpty, so
                // the value returned by the helper must not be null.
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
			    strSql.Append("  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
			    strSql.Append(" FROM [Ixmefen_Mail] ");
			    // This overload pages by exclusion rather than by key comparison. The first start
			    // MailIds under strSort are excluded, and the top limit of the remaining rows
			    // under the same sort are returned. Start 20 and limit 10 give rows 21 to 30 in
			    // that order, whatever column strSort names.
			    strSql.Append("  where [MailId] not in ");
			    strSql.Append(" (select top ");
			    strSql.Append(start.ToString());
			    strSql.Append(" [MailId] from  ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    strSql.Append("  [Ixmefen_Mail] where " + strWhere);
			    }
			    else
				    strSql.Append(" [Ixmefen_Mail] ");
			    // The same strSort closes the inner "top start" subquery, so the rows skipped and
			    // the rows returned follow one ordering. The closing parenthesis here ends the
			    // "not in" list.
			    strSql.Append(" " + strSort + ") ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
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
        /// 分页获取数据列表，后面的排序语句反义
        /// </summary>
        /// <param name="start">开始行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">条件语句，不含where关键字</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            //增加系统命令关键字判断，入侵检测识别关键字
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

		    if (start < 0)
			    start = 0;

            StringBuilder strSql = new StringBuilder();
		    // Mirrors the exclusion scheme with a fixed "[MailId] desc" order. Start 0 and limit
		    // 10 return the ten highest MailIds among the filtered rows, and start 10 excludes
		    // those ten and returns the next ten.
		    if (start == 0)
		    {
			    strSql.Append("select top ");
			    strSql.Append(limit.ToString());
			    strSql.Append("  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
			    strSql.Append(" FROM [Ixmefen_Mail] ");
                if (strWhere.Trim() != "")
                {
				    strSql.Append(" where " + strWhere);
			    }
			    strSql.Append("  order by  [MailId] desc");
		    }
		    else
		    {
			    strSql.Append("select top ");
			    strSql.Append(limit.ToString());
			    strSql.Append("  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
			    strSql.Append(" FROM [Ixmefen_Mail] ");
			    strSql.Append("  where [MailId] not in ");
			    strSql.Append(" (select top ");
			    strSql.Append(start.ToString());
			    strSql.Append(" [MailId] from  ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    strSql.Append("  [Ixmefen_Mail] where " + strWhere);
			    }
			    else
				    strSql.Append(" [Ixmefen_Mail] ");
			    // Both the inner exclusion list and the outer result use "MailId desc". Keeping
			    // the two orders identical is what makes the excluded ids exactly the earlier
			    // pages.
			    strSql.Append(" order by  [MailId] desc) ");
			    if (!Ixmefen.Common.Utils.StrIsNullOrEmpty(strWhere))
			    {
				    strSql.Append(" and (" + strWhere + ")");
			    }
			    strSql.Append(" order by [MailId] desc");
		    }
            if (myConnectionString != null && myConnectionString != "")
    		    return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
	    }
        #endregion  BaseMethod
 





        #region 分页查询 Query Page

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="tableTitle">查询标题</param>
        /// <param name="pageSize">每页显示条数</param>
        /// <param name="pageIndex">要查看的页码</param>
        /// <param name="pageCount">总页数，形参</param>
        /// <param name="recCount">记录总数，形参</param>
        /// <param name="sqlCondition">Where条件</param>
        /// <param name="sqlOrderby">Order By语句</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize, ref int pageIndex, ref int pageCount, 
            ref int recCount, string sqlCondition, string sqlOrderby,string myConnectionString)
        {
            //增加系统命令关键字判断，入侵检测识别关键字
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            // The page arguments are passed by ref, so DbHelperSQL.Query_page can write values
            // back into the caller's variables. The key, the column list and the table name are
            // fixed here. myConnectionString is forwarded unchanged, without the null or empty
            // branch used elsewhere.
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex, ref pageCount, ref recCount, KeyField,
 " [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames] "
            , TableName, sqlCondition, sqlOrderby,myConnectionString);
        }
        #endregion  Query Page


        #region 谨慎使用
        /// <summary>
        /// 获取DataRow记录集
        /// (极端重要数据，请勿在业务层使用创建DataRow，该方法仅仅用于Entity或者 EntityList)
        /// 若查询条件不成功时，返回null
        /// </summary>
        /// <param name="mailId"></param>
        public static DataRow GetDataRow(int mailId,string myConnectionString)
	    {
		    // This returns a DataRow rather than a model. The row comes from
		    // DbHelperSQL.Query_FirstRow for the key filter, and the summary above says it is null
		    // when nothing matches.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
		    strSql.Append(" FROM [Ixmefen_Mail] ");
		    strSql.Append(" where [MailId]=@MailId ");
		    SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
		    parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
	    }


        /// <summary>
        /// 获得数据记录列表，严格按照主键进行过滤，请勿加入任何不相关的条件，留意[]中括号不能缺省，否则词法分析会失败
        /// (极端重要数据，请勿在业务层使用返回值DataSet)
        /// 返回DataSet对象，建议使用DataTable
        /// </summary>
        /// <param name="mailId"></param>
        /// <param name="myConnectionString">连接字符</param> 
	    public static DataSet GetDataSet(int mailId,string myConnectionString)
	    {
		    // This is the same key filter as GetDataRow, returned as a whole DataSet. A missing id
		    // yields a table with no rows, not null.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
		    strSql.Append(" FROM [Ixmefen_Mail] ");
		    strSql.Append(" where [MailId]=@MailId");
		    SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
		    parameters[0].Value = mailId;

            if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
	    }


        /// <summary>
        /// 获得数据记录列表，严格按照主键进行过滤，请勿加入任何不相关的条件，留意[]中括号不能缺省，否则词法分析会失败
        /// </summary>
        /// <param name="mailId"></param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static SqlDataReader GetReader(int mailId,string myConnectionString)
	    {
		    // The caller receives a live SqlDataReader and is responsible for closing it. The row
		    // is not materialised, so it must be read before the reader is closed.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
		    strSql.Append(" FROM [Ixmefen_Mail] ");
		    strSql.Append(" where [MailId]=@MailId");
		    SqlParameter[] parameters = {
					new SqlParameter("@MailId", SqlDbType.Int,4)
			};
		    parameters[0].Value = mailId;
            if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
	    }

        /// <summary>
        /// 用作列表查询
        /// 请勿在业务层使用该方法
        /// </summary>
        /// <param name="strWhere">where语句</param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns>DataReader读方式</returns>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            //增加系统命令关键字判断，入侵检测识别关键字
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            // The filter is appended after " where " in the same form as GetCount. The caller owns
            // and must close the returned reader, as with GetReader.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
            strSql.Append(" FROM [Ixmefen_Mail] ");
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
        /// 获得数据记录列表，严格按照指定外键进行过滤，请勿加入任何不相关的条件，留意[]中括号不能缺省，否则词法分析会失败
        /// (该方法请勿在业务层使用，仅仅用于Data Access Layer!)
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static SqlDataReader GetReader_bySenderUserId(int senderUserId,string myConnectionString)
	    {
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("select  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   ");
		    strSql.Append(" FROM [Ixmefen_Mail] ");
		    // The column is SendUserId while the parameter is named @SenderUserId. SQL binds by
		    // parameter name, so only the name in the text and the name in the array have to
		    // agree.
		    strSql.Append(" where [SendUserId]=@SenderUserId");
		    SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)
			};
		    parameters[0].Value = senderUserId;

            if (myConnectionString != null && myConnectionString != "")
		        return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
	    }
        /// <summary>
        /// 获得DataRow记录集，严格按照外键条件获取
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <param name="myConnectionString">连接字符</param> 
	    public static DataRow[] GetDataRowS_bySenderUserId(int senderUserId ,string myConnectionString)
	    {
		    SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)
			};
		    parameters[0].Value = senderUserId ;

		    // Reuses the parameterised GetList overload with a fixed filter. Null is returned only
		    // when the DataSet is null or has no table. A sender with no mail gives an empty
		    // array.
		    DataSet ds = GetList("[SendUserId]=@SenderUserId", myConnectionString, parameters);
		    DataRow[] drs = null;
		    if (ds != null && ds.Tables.Count > 0)
		    {
			    drs = ds.Tables[0].Select();
		    }
		    return drs;
	    }

	    /// <summary>
        /// 获得数据记录列表，严格按照外键条件获取
	    /// </summary>
        /// <param name="senderUserId"></param>
        /// <param name="myConnectionString">连接字符</param> 
	    public static DataSet GetDataSet_bySenderUserId(int senderUserId ,string myConnectionString)
	    {
		    SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)};
		    parameters[0].Value = senderUserId ;

		    return GetList("[SendUserId]=@SenderUserId", myConnectionString, parameters);
	    }
        /// <summary>
        /// 获得实体集对象，请勿在业务层使用，严格按照外键
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <param name="myConnectionString">连接字符</param> 
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail> GetModelList_bySenderUserId(int senderUserId, string myConnectionString)
	    {
		    // Unlike GetModelList, there is no row-count check. A sender with no mail gives an
		    // empty list rather than null.
		    DataRow[] drs = GetDataRowS_bySenderUserId(senderUserId, myConnectionString);
		    return ConvertObjToEntityList(ref drs);
	    }


        /// <summary>
        /// 删除该数据库表中的数据
        /// (注意严格按照指定外键进行删除数据，请勿加入任何无关的条件过滤)
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <param name="myConnectionString">连接字符</param> 
        /// <returns></returns>
	    public static bool DeleteAll_bySenderUserId(int senderUserId,string myConnectionString)
	    {
		    // Removes every mail whose SendUserId equals the argument in one statement. The id is
		    // bound as an Int parameter, not concatenated.
		    StringBuilder strSql = new StringBuilder();
		    strSql.Append("delete  From [Ixmefen_Mail] ");
		    strSql.Append(" where [SendUserId]=@SenderUserId ");
		    SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)
			};
		    parameters[0].Value = senderUserId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
	    }



        /// <summary>
        /// 删除一条数据 返回CommandInfo对象
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <returns></returns>
	    public static CommandInfo GetCommandInfo_Delete_bySenderUserId(int senderUserId) 
	    {
            // This builds the same delete as DeleteAll_bySenderUserId, returned as a CommandInfo
            // marked WhenHaveContine instead of being executed.
            string strSql_Delete = "delete  From [Ixmefen_Mail]  where [SendUserId]=@SenderUserId ";
		    SqlParameter[] parameters = {
					new SqlParameter("@SenderUserId", SqlDbType.Int)
			};
		    parameters[0].Value = senderUserId;
            return new CommandInfo(strSql_Delete, parameters, EffentNextType.WhenHaveContine); 
	    }
        #endregion 谨慎使用

        #region 兼容 面向 ENTITY对象，很多普通实体将被弃用
        /// <summary>
        /// 获取最大编码值
        /// </summary>
        /// <returns></returns>
        public int GetMaxId()
        {
            // Each instance method from here on only forwards to its static counterpart with
            // this.ConnectionString. Their behaviour is fixed by that field: empty means the
            // DbHelperSQL default connection.
            return GetMaxId(this.ConnectionString);
        }
        /// <summary>
        /// 根据条件，获取该数据记录表的数量
        /// </summary>
        /// <param name="strWhere">条件语句，不含where</param>
        /// <returns></returns>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Mail model)
        {
            // Goes through the two-argument static Add, so the default insert statement is always
            // used and the new id or -1 is returned.
            return Add(model, this.ConnectionString);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_Mail model)
        {
            // Goes through the two-argument static Update, so the full-row default update is
            // always used.
            return Update(model, this.ConnectionString);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int mailId)
        {
            return Delete(mailId, this.ConnectionString);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteS(string strMailIds)
        {
            // The same comma-separated id rules as the static DeleteS apply, including the false
            // result for an empty string.
            return DeleteS(strMailIds, this.ConnectionString);
        }

        /// <summary>
        /// 删除该数据库表中的数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            return DeleteAll(this.ConnectionString);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Ixmefen.Model.Ixmefen_Mail GetModel(int mailId)
        {
            return GetModel(mailId, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, this.ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据列表
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            return GetList(n, strWhere, this.ConnectionString);
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="start">开始行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">条件语句，不含where关键字</param>
        /// <returns></returns>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, this.ConnectionString);
        }
        /// <summary>
        /// 分页获取数据列表，后面的排序语句反义
        /// </summary>
        /// <param name="start">开始行</param>
        /// <param name="limit">行数</param>
        /// <param name="strWhere">条件语句，不含where关键字</param>
        /// <returns></returns>
        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, this.ConnectionString);
        }
        #endregion

        #region 谨慎使用 面向 ENTITY对象，很多普通实体将被弃用
        /// <summary>
        /// 获取DataRow记录集
        /// (极端重要数据，请勿在业务层使用创建DataRow，该方法仅仅用于Entity或者 EntityList)
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public DataRow GetDataRow(int mailId)
        {
            return GetDataRow(mailId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据记录列表，严格按照主键进行过滤，请勿加入任何不相关的条件，留意[]中括号不能缺省，否则词法分析会失败
        /// (极端重要数据，请勿在业务层使用返回值DataSet)
        /// 建议使用DataTable对象
        /// 弃用：该方法仅仅用于DAL的本身
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public DataSet GetDataSet(int mailId)
        {
            return GetDataSet(mailId,this.ConnectionString);
        }
        /// <summary>
        /// 获得数据记录列表，严格按照指定主键进行过滤，请勿加入任何不相关的条件，留意[]中括号不能缺省，否则词法分析会失败
        /// (该方法请勿在业务层使用，仅仅用于Data Access Layer!)
        /// 弃用：该方法仅仅用于DAL的本身
        /// </summary>
        /// <param name="mailId"></param>
        /// <returns></returns>
        public SqlDataReader GetReader(int mailId)
        {
            return GetReader(mailId, this.ConnectionString);
        }
        /// <summary>
        /// 读方式
        /// 用作数据列表，请勿在业务层使用该方法
        /// </summary>
        /// <param name="strWhere">where语句</param>
        /// <returns>DataReader读方式</returns>
        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, this.ConnectionString);
        }

        /// <summary>
        /// 获得数据记录列表，严格按照指定外键进行过滤，请勿加入任何不相关的条件，留意[]中括号不能缺省，否则词法分析会失败
        /// (该方法请勿在业务层使用，仅仅用于Data Access Layer!)
        /// 弃用：该方法仅仅用于DAL的本身
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <returns></returns>
        public SqlDataReader GetReader_bySenderUserId(int senderUserId)
        {
            return GetReader_bySenderUserId(senderUserId, this.ConnectionString);
        }
        
        /// <summary>
        /// 获得DataRow记录集，严格按照外键条件获取
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <returns></returns>
        public DataRow[] GetDataRowS_bySenderUserId(int senderUserId)
        {
            return GetDataRowS_bySenderUserId(senderUserId, this.ConnectionString);
        }
        /// <summary>
        /// 获得数据记录列表，严格按照外键条件获取
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <returns></returns>
        public DataSet GetDataSet_bySenderUserId(int senderUserId)
        {
            return GetDataSet_bySenderUserId(senderUserId, this.ConnectionString);
        }
        /// <summary>
        /// 获得实体集对象，请勿在业务层使用，严格按照外键
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <returns></returns>
        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail> GetModelList_bySenderUserId(int senderUserId)
        {
            return GetModelList_bySenderUserId(senderUserId, this.ConnectionString);
        }
        /// <summary>
        /// 删除该数据库表中的数据
        /// (注意严格按照指定外键进行删除数据，请勿加入任何无关的条件过滤)
        /// </summary>
        /// <param name="senderUserId"></param>
        /// <returns></returns>
        public bool DeleteAll_bySenderUserId(int senderUserId)
        {
            return DeleteAll_bySenderUserId(senderUserId, this.ConnectionString);
        }
        #endregion 谨慎使用


        #region 普通方法 面向 ENTITY对象，很多普通实体将被弃用


        /// <summary>
        /// 获取model业务实体
        /// </summary>
        /// <param name="mailId"></param>
        public static Ixmefen.Model.Ixmefen_Mail GetIxmefen_MailModel(int mailId)
        {
            // Looks the id up in the cached copy of the table, not with a fresh query. Rows added,
            // updated or deleted through this class's write methods show up here only after the
            // cache entry is reloaded.
            DataRow dr = Get_Ixmefen_Mail_byKeyField(mailId);
            if (dr == null)
                return null;
            return ConvertToObj(dr);
        }

        /// <summary>
        /// 获取Dcx_Mail对象全部缓存数据
        /// </summary>
        public static DataTable GetAll_Ixmefen_Mail()
        {
            // The cache key is "/" + TableName, that is "/Ixmefen_Mail". On a miss the whole table
            // is loaded through the default DbHelperSQL connection and stored with a lifetime
            // argument of 12 * 60 * 60 = 43200. Any instance ConnectionString is not used.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   FROM [Ixmefen_Mail] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            return dt;
        }
        /// <summary>
        /// 返回数据行
        /// </summary>
        public static DataRow Get_Ixmefen_Mail_byKeyField(int mailId)
        {
            // Uses the same key and the same loading query as GetAll_Ixmefen_Mail, so whichever
            // method runs first fills the cache for the other.
            DataTable dt = Caches.GetCache("/" + TableName);
            if (dt == null)
            {
                DataSet ds = DbHelperSQL.Query(@"SELECT  [MailId],[Title],[Body],[MailboxId],[fromAddr],[ToAddr],[CCAddress],[HTMLFormat],[SendUserId],[SenderUserName],[SendDate],[MailSize],[FolderId],[AttachmentFlag],[ReadFlag],[IsUrgency],[ReceiverUserIds],[ReceiverUserNames]   FROM [Ixmefen_Mail] ");
                Caches.AddIntoCache("/" + TableName, ds.Tables[0], 12 * 60 * 60);
                dt = ds.Tables[0];
            }
            if (dt == null)
                return null;
            // This is a DataTable expression, not T-SQL. For id 42 the filter is "MailId='42' ",
            // and the expression engine compares the quoted text with the integer column. Only the
            // first match is returned.
            DataRow[] drS = dt.Select("MailId='" + mailId.ToString().Trim() + "' ");
            if (drS != null && drS.Length > 0)
                return drS[0];
            return null;
        }
        /// <summary>
        /// 返回数据行
        /// </summary>
        /// <param name="strWhere">条件语句，不含where关键字</param>
        public static DataRow[] Get_Ixmefen_Mail_BystrWhere(string strWhere)
        {
            //增加系统命令关键字判断，入侵检测识别关键字
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filter is evaluated by DataTable.Select against the cached rows, so it must
            // follow DataColumn expression syntax, for example "[SendUserId]=5 AND [ReadFlag]=0".
            // A null or empty filter returns every cached row.
            DataTable dt = GetAll_Ixmefen_Mail();
            if (dt == null)
                return null;
            return dt.Select(strWhere);
        }
         
        /// <summary>
        /// 获得实体集对象
        /// </summary>
        /// <param name="strWhere">条件语句，不含where关键字</param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail> GetAllModel_ByWhere(string strWhere)
        {
            //增加系统命令关键字判断，入侵检测识别关键字
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            // The filter passes through the helper here and again inside
            // Get_Ixmefen_Mail_BystrWhere before it reaches DataTable.Select.
            DataRow[] drS = Get_Ixmefen_Mail_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drS);
        }

        /// <summary>
        /// 返回数据行
        /// (严格按照指定外键获取缓存数据)
        /// </summary>
        /// <param name="senderUserId"></param>
        public static DataRow[] Get_Ixmefen_Mail_bySenderUserId(int senderUserId)
        {
            // senderUserId is an int, so it is written without quotes. For 5 the expression is
            // "[SendUserId]=5".
            return Get_Ixmefen_Mail_BystrWhere("[SendUserId]=" + senderUserId);
        }

        /// <summary>
        /// 获得实体集对象
        /// (该方法请勿在业务层使用，仅仅用于Data Access Layer!)
        /// </summary>
        /// <param name="senderUserId"></param>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Mail> GetAllModel_BySenderUserId(int senderUserId)
        {
            DataRow[] drS = Get_Ixmefen_Mail_bySenderUserId(senderUserId);
            return ConvertObjToEntityList(ref drS);
        }

        /// <summary>
        /// 获得DataTable对象
        /// </summary>
        /// <param name="senderUserId"></param>
        public static DataTable GetDataTable_BySenderUserId(int senderUserId)
        {
            // Clone copies only the schema, and ImportRow copies each matching row. The returned
            // table is therefore separate from the cached one, and changing it does not alter the
            // cache.
            DataTable dt = GetAll_Ixmefen_Mail();
            DataTable dt_return = dt.Clone();
            foreach (DataRow dr in dt.Select("[SendUserId]=" + senderUserId))
                dt_return.ImportRow(dr);
            return dt_return;
        }


        #endregion 普通方法
    }
}
