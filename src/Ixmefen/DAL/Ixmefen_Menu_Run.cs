/*
 * Reads and writes the Ixmefen_Menu_Run menu table, and the privilege rows in
 * Ixmefen_MenuPrivilege that belong to those menus. Most static methods build SQL text or
 * SqlParameter arrays and pass them to DbHelperSQL. When the connection string argument is null or
 * empty they call the DbHelperSQL overloads that take no connection string. Instance methods store
 * a connection string in the ConnectionString field and forward to the static overloads. The
 * menu-tree helpers call stored procedures, using the connection from
 * ConnectString.GetConnectionString_ByWebConfig, and some also read the user id from the session.
 * The caching region loads the whole table once into Caches and filters it in memory with
 * DataTable expressions.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Ixmefen.Common;
using Ixmefen.DBUtility;
using Ixmefen.Model;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Ixmefen.Cache;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_Menu_Run生物公司网站后台系统菜单表
	/// 说    明:TemplateId的值为1表示内容标准页面。TemplateId的值为2表示Form表单页面。TemplateId的值为3表示外观网页(特殊页面)。
	/// </summary>
	public class Ixmefen_Menu_Run
	{
		#region 保存栏目菜单

        /// <summary>
        /// Chooses insert or update from MenuObj.MenuId. A value below 1 marks a new menu, which
        /// goes through Add. Any other value updates the row and deletes that menu's privilege rows
        /// in one transaction. The outcome always comes back in a ReturnMsg, never as a thrown
        /// exception from the update path.
        /// </summary>
        public static ReturnMsg SaveMenu(Ixmefen.Model.Ixmefen_Menu_Run MenuObj, string MyConnectionString)
        {
            Ixmefen.Model.ReturnMsg returnmsg = new ReturnMsg();
            // For example, MenuId 0 or -1 takes this insert branch, while MenuId 7 takes the
            // update branch below.
            if (MenuObj.MenuId < 1)
            {
                // Add returns -1 when MenuName is null or the insert batch yields no value, so any
                // result of 0 or below is reported as a failed insert.
                int i = Add(MenuObj, MyConnectionString);
                if (i > 0)
                {
                    // On insert, NewId carries the number Add returned, so the caller can use it
                    // to address the new row.
                    returnmsg.NewId = i;
                    returnmsg.IsOK = true; 
                }
                else
                {
                    returnmsg.ErrorMsg = "添加网页失败，请检查信息的输入是否正常.";
                    returnmsg.IsOK = false;
                }
                return returnmsg;
            }
            else
            {
                try
                {
                    // The update and the privilege delete go in one command list so that
                    // ExecuteSqlTran runs them in a single transaction. If either one throws, the
                    // catch below reports the failure.
                    List<Ixmefen.DBUtility.CommandInfo> cmdlist = new List<Ixmefen.DBUtility.CommandInfo>();
                    // Passing null as the SQL text makes GetSqlString_Update fall back to its
                    // built-in statement, which writes every column for the row with this MenuId.
                    cmdlist.Add(GetCommandInfo_Update(MenuObj, null));
                    // Clears the privilege rows tied to this MenuId as part of the same save. It
                    // is queued after the update, so the delete runs second inside the
                    // transaction.
                    cmdlist.Add(Ixmefen.DAL.Ixmefen_MenuPrivilege.GetCommandInfo_Delete_byMenuId(MenuObj.MenuId));
                    Ixmefen.DBUtility.DbHelperSQL.ExecuteSqlTran(cmdlist, MyConnectionString);
                    // An update keeps its key, so NewId simply echoes the MenuId that was passed
                    // in.
                    returnmsg.NewId = MenuObj.MenuId;
                    returnmsg.IsOK = true;
                    
                }
                catch (Exception er)
                {
                    // The exception message is appended to the fixed text, and the exception
                    // itself is swallowed here. Callers must inspect IsOK rather than expect a
                    // throw.
                    returnmsg.ErrorMsg = "保存失败，详情：" + er.Message + "";
                    returnmsg.IsOK = false;
                }
                return returnmsg;
            }
        }
        /// <summary>
        /// Always inserts, whatever MenuId holds, and reports the result in the same way as the
        /// insert branch of SaveMenu. GetSqlParameter still marks the MenuUId parameter as
        /// InputOutput only when MenuId is below 1.
        /// </summary>
        public static ReturnMsg AddNewMenu(Ixmefen.Model.Ixmefen_Menu_Run MenuObj, string MyConnectionString)
        {
            Ixmefen.Model.ReturnMsg returnmsg = new ReturnMsg();
            int i = Add(MenuObj, MyConnectionString);
            if (i > 0)
            {
                returnmsg.NewId = i;
                returnmsg.IsOK = true; 
            }
            else
            {
                returnmsg.ErrorMsg = "添加网页失败，请检查信息的输入是否正常.";
                returnmsg.IsOK = false;  
            }
            return returnmsg;
        }
		#endregion
                #region 菜单栏目相关----------------------------

        /// <summary>
        /// 获取当前公司所有一级栏目
        /// </summary>
        /// <returns></returns>
        public static int GetTopMenu()
        {
            // The stored procedure takes no parameters, so an empty array is passed. Its scalar
            // result is returned as an int.
            IDataParameter[] parameters = new IDataParameter[]{};
            return 
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure_ExecuteScalar("IxmefenRun_Menu_GetTopMenu",
                parameters, ConnectString.GetConnectionString_ByWebConfig());

        }

        /// <summary>
        /// 设置原有的一级栏目
        /// </summary>
        /// <param name="MenuId"></param>
        /// <returns></returns>
        public static int SetTopMenu(int MenuId)
        {
            // The single parameter is named @ParentId, but it receives the MenuId argument, so the
            // procedure reads that menu id under this name.
            IDataParameter[] parameters = new IDataParameter[]{
                    new SqlParameter("@ParentId", SqlDbType.Int, 4)};
            parameters[0].Value = MenuId;
            return
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure_ExecuteScalar(
                "IxmefenRun_Menu_SetTopMenu",
                parameters, ConnectString.GetConnectionString_ByWebConfig());
        }

        /// <summary>
        /// 获取某一栏目下的所有子栏目
        /// </summary>
        /// <returns></returns>
        public static DataSet GetAllChildMenu(int ParentId)
        {
            //获取到当前登录的用户Id...
            int UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();

            #region 查询数据库
            // The parent id and the session user id are both sent to the privilege-aware
            // procedure. The procedure therefore decides which children this user gets back.
            IDataParameter[] parameters = new IDataParameter[]{
                    new SqlParameter("@ParentId", SqlDbType.Int, 4),
		            new SqlParameter("@UserId", SqlDbType.Int, 4)};
            parameters[0].Value = ParentId;
            parameters[1].Value = UserId;
            // The third argument passes ParentId as text to RunProcedure, alongside the procedure
            // name and the parameters.
            DataSet ds
                =
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Menu_GetAllChild_Privilege"
                , parameters, ParentId.ToString(),
                ConnectString.GetConnectionString_ByWebConfig());

            // Callers get null rather than an empty DataSet when the helper returns nothing or a
            // DataSet with no tables, so a null check is required before use.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            return null;
            #endregion
        }

        /// <summary>
        /// 导入当前系统下的对公开角色（Public）的权限设置
        /// </summary>
        /// <returns></returns>
        public static bool ImportMenuPrivilege_Public()
        {
            // Does nothing and returns false when no user is logged in, so an anonymous call never
            // reaches the insert.
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
            {
                return false;
            }
            // Copies every menu that has no RoleId 1 privilege row yet into Ixmefen_MenuPrivilege.
            // Each copied row gets role name 'Public', RoleId 1 and all nine listed permission
            // flags set to 1. Because of the NOT IN filter, repeating the call only adds menus
            // created since the last run.
            string sql = @"INSERT INTO [Ixmefen_MenuPrivilege]
           ([MenuId]
           ,[MenuName]
           ,[RoleName]
           ,[RoleId]
           ,[CanViewList]
           ,[CanBrowse]
           ,[CanInsert]
           ,[CanDelete]
           ,[CanUpdate]
           ,[CanOutPut]
           ,[CanInput]
           ,[CanCopy]
           ,[CanPrint])
    select [MenuId]
           ,[MenuName],'Public',1,1,1,1,1,1,1,1,1,1 from Ixmefen_Menu_Run where Ixmefen_Menu_Run.[MenuId] not in 
(select [Ixmefen_MenuPrivilege].[MenuId] from [Ixmefen_MenuPrivilege] where [RoleId]=1)
";
            // The boolean comes straight from DbHelperSQL.ExecuteNonQuery on the default
            // connection, not from the web-config connection used by the procedure calls above.
            return Ixmefen.DBUtility.DbHelperSQL.ExecuteNonQuery(sql);
        }
        /// <summary>
        /// 导入当前菜单所表示的所有管理权限
        /// </summary>
        /// <param name="menuId">菜单对应的 ID</param>
        /// <returns></returns>
        public static bool AddMenuPrivilege_AdminRole(int menuId)
        {
            // Returns false for anonymous callers before any query runs.
            if (!GalroliaHelper.IsLogined())
            {
                return false;
            }

            //如果相关菜单还没有导入，再导入管理角色
            if (Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar(
                "select count(1) from [Ixmefen_MenuPrivilege] where [MenuId]=" + menuId + " and [RoleId]=3 ") < 1)
            {
                // Reached only when the count query found no privilege row for this menu and
                // RoleId 3. For example, menuId 42 with no role-3 row gets one inserted here,
                // while a second call finds the row and returns true at the else branch.
                Ixmefen.Model.Ixmefen_MenuPrivilege menuPrivilege = new Ixmefen.Model.Ixmefen_MenuPrivilege();
                // The privilege id is set to -1 before Add; the key of the new row is not taken
                // from this object's id.
                menuPrivilege.MenuPrivilegeId = -1;
                menuPrivilege.MenuId = menuId;
                // Copies the current menu name into the privilege row. The int menuId is
                // concatenated into the query text.
                menuPrivilege.MenuName = Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar1(
                    "select top 1 [MenuName] from [Ixmefen_Menu_Run] where [MenuId]=" + menuId);
                // The role name is read from Ixmefen_Role for RoleId 3 rather than written as a
                // literal, so it follows whatever that row holds.
                menuPrivilege.RoleName
                    = Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar1(
                    "select top 1 [RoleName] from [Ixmefen_Role] where [RoleId]=3");
                menuPrivilege.RoleId = 3;
                // All twelve permission flags are granted. This is three more than the nine
                // columns ImportMenuPrivilege_Public fills: CanCheck, CanClean and CanRecycle are
                // added here.
                menuPrivilege.CanViewList = true;
                menuPrivilege.CanBrowse = true;
                menuPrivilege.CanInsert = true;
                menuPrivilege.CanDelete = true;
                menuPrivilege.CanUpdate = true;
                menuPrivilege.CanOutPut = true;
                menuPrivilege.CanInput = true;
                menuPrivilege.CanCopy = true;
                menuPrivilege.CanPrint = true;
                menuPrivilege.CanCheck = true;
                menuPrivilege.CanClean = true;
                menuPrivilege.CanRecycle = true;
                //插入菜单权限做为管理角色
                if (Ixmefen_MenuPrivilege.Add(menuPrivilege, ConnectString.GetConnectionString()) > 0)
                {
                    // Success depends only on Add returning a positive number; it uses
                    // ConnectString.GetConnectionString rather than the web-config variant.
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // An existing role-3 row counts as success, so the method can be called repeatedly
                // for the same menu.
                return true;
            }
        }
        /// <summary>
        /// 导入当前菜单所表示的所有公开角色（都拥有的基本权限）
        /// </summary>
        /// <param name="menuId">菜单对应的 ID</param>
        /// <returns></returns>
        public static bool AddMenuPrivilege_PublicRole(int menuId)
        {
            // Same login guard as the admin variant: anonymous calls return false with no database
            // work.
            if (!GalroliaHelper.IsLogined())
            {
                return false;
            }

            //如果相关菜单还没有导入
            if (DbHelperSQL.ExecuteScalar(
                "select count(1) from [Ixmefen_MenuPrivilege] where [MenuId]=" + menuId + " and [RoleId]=1 ") < 1)
            {
                // Reached only when no RoleId 1 privilege row exists for this menu. The row is
                // built exactly like the admin variant, except that RoleId 1 is used.
                Ixmefen.Model.Ixmefen_MenuPrivilege menuPrivilege = new Ixmefen.Model.Ixmefen_MenuPrivilege();
                menuPrivilege.MenuPrivilegeId = -1;
                menuPrivilege.MenuId = menuId;
                menuPrivilege.MenuName = Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar1(
                    "select top 1 [MenuName] from [Ixmefen_Menu_Run] where [MenuId]=" + menuId);
                menuPrivilege.RoleName
                    = Ixmefen.DBUtility.DbHelperSQL.ExecuteScalar1(
                    "select top 1 [RoleName] from [Ixmefen_Role] where [RoleId]=1");//Public角色
                // RoleId 1 is the row that the inline comment above marks as the Public role, and
                // it matches the role id used by ImportMenuPrivilege_Public.
                menuPrivilege.RoleId = 1;
                // Unlike the nine flags set by the bulk import, this single-menu path also sets
                // CanCheck, CanClean and CanRecycle to true.
                menuPrivilege.CanViewList = true;
                menuPrivilege.CanBrowse = true;
                menuPrivilege.CanInsert = true;
                menuPrivilege.CanDelete = true;
                menuPrivilege.CanUpdate = true;
                menuPrivilege.CanOutPut = true;
                menuPrivilege.CanInput = true;
                menuPrivilege.CanCopy = true;
                menuPrivilege.CanPrint = true;
                menuPrivilege.CanCheck = true;
                menuPrivilege.CanClean = true;
                menuPrivilege.CanRecycle = true;
                //插入菜单权限做为Public角色
                if (Ixmefen_MenuPrivilege.Add(menuPrivilege, ConnectString.GetConnectionString()) > 0)
                {
                    // True means Add reported a positive number for the inserted privilege row.
                    return true;
                }
                else
                {
                    return false;
                }


            }
            else
            {
                // An existing role-1 row for the menu is treated as already done and reported as
                // success.
                return true;
            }
        }

        /// <summary>
        /// 获取某菜单之上(向上最高支持10级)相关菜单
        /// </summary>
        /// <param name="MenuId">指定的菜单Id</param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_Menu_Run_Simple> GetAllParentMenu_Simple(int MenuId)
        {
            //获取到当前登录的用户Id...
            int UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            // Only @MenuId is sent to the procedure that walks up the parent chain. The summary
            // above states a limit of ten levels, and that limit lives in the procedure.
            IDataParameter[] parameters = new IDataParameter[]{
                    new SqlParameter("@MenuId", SqlDbType.Int, 4)};
            parameters[0].Value = MenuId;
            DataSet ds
                =
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Menu_GetAllParentMenu_Simple"
                , parameters, MenuId.ToString(),
                ConnectString.GetConnectionString_ByWebConfig());

            // A missing DataSet or one with no tables gives null, while an empty first table gives
            // an empty list from the converter.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    // An empty filter string passed to Select returns every row of the first
                    // table, which the loop in ConvertObjToEntityList_Simple then maps one by one.
                    DataRow[] rows = ds.Tables[0].Select("");
                    return ConvertObjToEntityList_Simple(ref rows);
                }

            }
            return null;
        }
        /// <summary>
        /// 获取某菜单之上(向上最高支持10级)相关的未生成过内容的菜单
        /// </summary>
        /// <param name="MenuId">指定的菜单Id</param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Model.Ixmefen_Menu_Run_Simple> GetUnDesignedParentMenu(int MenuId)
        {
            //获取到当前登录的用户Id...
            int UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
            // Same call shape as GetAllParentMenu_Simple; only the procedure name differs, so this
            // returns the parent menus that the procedure selects as undesigned.
            IDataParameter[] parameters = new IDataParameter[]{
                    new SqlParameter("@MenuId", SqlDbType.Int, 4)};
            parameters[0].Value = MenuId;
            DataSet ds
                =
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure("IxmefenRun_Menu_GetUnDesignedParentMenu"
                , parameters, MenuId.ToString(),
                ConnectString.GetConnectionString_ByWebConfig());

            // The null handling matches GetAllParentMenu_Simple: null for no DataSet or no tables,
            // a possibly empty list otherwise.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    DataRow[] rows = ds.Tables[0].Select("");
                    return ConvertObjToEntityList_Simple(ref rows);
                }

            }
            return null;
        }

        /// <summary>
        /// 转换成实体（简化版）
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Menu_Run_Simple ConvertToObj_Simple(DataRow dr)
        {
            // The model is created before the null check, but it is only returned when dr is not
            // null; a null row yields null.
            Ixmefen.Model.Ixmefen_Menu_Run_Simple model = new Ixmefen.Model.Ixmefen_Menu_Run_Simple();
            //读取出单行的数据
            if (dr != null)
            {
                
                // KeyField holds "MenuId". Each value goes through ToString().Trim() before
                // TypeConverter, so a DBNull cell arrives as an empty string and converts to
                // whatever that converter returns for empty input.
                model.MenuId = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
                model.ParentId = TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
                model.SMenuId = TypeConverter.StrToInt(dr["SMenuId"].ToString().Trim());
                model.SystemId = TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
                model.SSystemId = TypeConverter.StrToInt(dr["SSystemId"].ToString().Trim());
                // Only six columns are mapped in this light form. The result set must still
                // contain every column named here, or the DataRow indexer throws.
                model.IsDesigning = TypeConverter.StrToBool(dr["IsDesigning"].ToString().Trim());
 

                return model;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 转换成实体列表（简化版）
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run_Simple>
            ConvertObjToEntityList_Simple(ref DataRow[] drs)
        {
            //把数据库读取出来的数据转换成实体列表
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run_Simple> models = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run_Simple>();
            // The initial instance is replaced on the first pass and never added itself. An empty
            // array therefore yields an empty list, never null, while a null array fails at
            // drs.Length.
            Ixmefen.Model.Ixmefen_Menu_Run_Simple model_Previous = new Model.Ixmefen_Menu_Run_Simple();

            for (int i = 0; i < drs.Length; i++)
            {
                model_Previous = ConvertToObj_Simple(drs[i]);
                models.Add(model_Previous);
            }
            return models;
        }

         


        /// <summary>
        /// 更新复制过的生成版栏目菜单的信息
        /// </summary>
        /// <param name="SystemId">拟复制的菜单生成配置</param>
        /// <param name="MenuId">新生成栏目菜单Id</param>
        /// <param name="OldMenuId">原始栏目菜单Id</param>
        /// <returns>成功返回true，否则返回false</returns>
        public static bool UpdateCopyedMenu(int SystemId, int MenuId,
            int OldMenuId)
        {
            // Anonymous calls return false before the procedure runs.
            if (!Ixmefen.Common.GalroliaHelper.IsLogined())
            {
                return false;
            }

            // Five inputs go to the procedure: the copy source configuration, the new menu, the
            // original menu, and the session user id and name.
            IDataParameter[] parameters = new IDataParameter[]{
					    new SqlParameter("@SystemId", SqlDbType.Int, 4),
					    new SqlParameter("@MenuId", SqlDbType.Int, 4),
					    new SqlParameter("@OldMenuId", SqlDbType.Int, 4),
					    new SqlParameter("@UserId", SqlDbType.Int, 4),
                        new SqlParameter("@UserName", SqlDbType.VarChar, 100)};
            parameters[0].Value = SystemId;
            parameters[1].Value = MenuId;
            parameters[2].Value = OldMenuId;
            parameters[3].Value = GalroliaHelper.GetUserId_FromSession();
            parameters[4].Value = GalroliaHelper.GetUserName_FromSession();
            int result = 0;
            // The procedure's return value arrives in result through the out parameter; it starts
            // at 0, so a helper that never sets it reads as failure.
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure(
                "IxmefenRun_Menu_UpdateCopyedMenu", parameters, out result,
                ConnectString.GetConnectionString_ByWebConfig());
            // Any positive result counts as success; 0 or a negative value returns false.
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 根据给出的子栏目Id获取其最顶栏目Id(最多支持追溯10级)
        /// </summary>
        /// <param name="MenuId"></param>
        /// <returns></returns>
        public static int GetTopMenuIdByMenuId(int MenuId)
        {
            // One @MenuId input; the procedure's scalar is returned unchanged as the top menu id.
            // The summary above states a limit of ten levels of ancestry.
            IDataParameter[] parameters = new IDataParameter[]{
                    new SqlParameter("@MenuId", SqlDbType.Int, 4)};
            parameters[0].Value = MenuId;
            return
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure_ExecuteScalar(
                "IxmefenRun_Menu_GetTopMenuIdByMenuId",
                parameters, ConnectString.GetConnectionString_ByWebConfig());

        }

        /// <summary>
        /// 获取当前公司某一栏目下的所有子栏目
        /// </summary>
        /// <returns></returns>
        public static DataSet GetChildMenu(int ParentId)
        {
            //获取到当前登录的用户Id...
            int UserId = Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();

            #region 查询数据库
            // Compared with GetAllChildMenu, this call also sends the session account id, so the
            // procedure can narrow the children by account as well as by user.
            IDataParameter[] parameters = new IDataParameter[]{
                    new SqlParameter("@ParentId", SqlDbType.Int, 4),
		            new SqlParameter("@UserId", SqlDbType.Int, 4),
                    new SqlParameter("@AccountId",SqlDbType.Int,4)
                    };
            parameters[0].Value = ParentId;
            parameters[1].Value = UserId;
            parameters[2].Value = GalroliaHelper.GetUserAccountId_FromSession();
            DataSet ds
                =
            Ixmefen.DBUtility.DbHelperSQL.RunProcedure(
                "IxmefenRun_Menu_GetChild_Privilege",
                parameters, ParentId.ToString(),
                ConnectString.GetConnectionString_ByWebConfig());

            // Same contract as GetAllChildMenu: null when nothing usable came back, otherwise the
            // full DataSet.
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    return ds;
                }
            }
            return null;
            #endregion
        }


        #endregion

		#region  Method



        /// <summary>
		/// 构造函数
		/// </summary>
        public Ixmefen_Menu_Run()
        { this.ConnectionString = ""; }

		/// <summary>
		/// 构造函数
		/// </summary>
        public Ixmefen_Menu_Run(string connectionString)
        { this.ConnectionString = connectionString; }

        /// <summary>
        /// The shared sort for list queries: by ParentId, then by the OrderBy column, then by
        /// MenuId. Siblings therefore appear together in display order, and the MenuId tiebreak
        /// keeps the paging queries stable.
        /// </summary>
        public const string OrderByStr = "  order by  [ParentId]   asc,OrderBy asc,[MenuId] asc ";
        /// <summary>
        /// The key column name. ConvertToObj, ConvertToObj_Simple, GetMaxId and Query_page all use
        /// it to find the primary key.
        /// </summary>
        public const string KeyField = "MenuId";
        public const string TableName = "Ixmefen_Menu_Run";
        /// <summary>
        /// An empty value here makes every instance method fall through to the DbHelperSQL
        /// overloads without a connection string.
        /// </summary>
        public string ConnectionString = "";

        /// <summary>
        /// Forwards the instance connection string to the static overload.
        /// </summary>
        public int GetMaxId()
        {
            return GetMaxId(ConnectionString);
        }
		/// <summary>
        /// 返回当前最大Id
		/// </summary>
        public static int GetMaxId(string myConnectionString)
        {
            // The default-connection overload is used when the string is null or empty; otherwise
            // the given string is passed on.
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.GetMaxId(KeyField, TableName, myConnectionString);
            else
                return DbHelperSQL.GetMaxId(KeyField, TableName);
        }
         
        /// <summary>
        /// Instance shortcut for GetCount with the stored connection string.
        /// </summary>
        public int GetCount(string strWhere)
        {
            return GetCount(strWhere, ConnectionString);
        }
		/// <summary>
        /// 根据指定的查询条件返回记录数
		/// </summary>
        public static int GetCount(string strWhere, string myConnectionString)
        {

            // The count is taken by fetching the full matching rows and counting them in memory,
            // so the cost grows with the table. The where text is cleaned by RemoveUnSafeOfSql and
            // then appended as is.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]  from [Ixmefen_Menu_Run]");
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
            // Reads Tables[0] without a null check, so this relies on the query helper always
            // returning a DataSet with a table.
            return ds.Tables[0].Rows.Count;
        }


		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public static bool Exists(int menuId, string myConnectionString)
        {
            // Uses a parameterised count(1) on MenuId; the boolean comes from the helper's reading
            // of that count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from [Ixmefen_Menu_Run]");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};
            parameters[0].Value = menuId;
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Exists(strSql.ToString(), parameters);

        }


		/// <summary>
		/// 是否存在该字段的记录
		/// </summary>
        public static bool Exists(bool isInt, string fieldName, string fieldValue, string myConnectionString)
        {
            // The column name and the value are cleaned with separate name and value routines
            // before being handed to the helper together with TableName.
            fieldName = GalroliaHelper.RemoveUnSafeOfSqlName(fieldName);
            fieldValue = GalroliaHelper.RemoveUnSafeOfSqlValue(fieldValue);
            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName, myConnectionString);
            else
                return DbHelperSQL.Exists(isInt, fieldName, fieldValue, TableName);
        }


        /// <summary>
        /// This overload takes no connection string and always uses the web-config connection. The
        /// where text is cleaned by RemoveUnSafeOfSql first.
        /// </summary>
        public static bool Exists(string strWhere)
        {

            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            return DbHelperSQL.Exists(strWhere, TableName, ConnectString.GetConnectionString_ByWebConfig());
        }

        #endregion  Method

        #region 转换实体

        /// <summary>
        /// 转换成实体
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Ixmefen.Model.Ixmefen_Menu_Run ConvertToObj(DataRow dr)
        {
            // Maps all 29 columns of a full row into a model. Integers, booleans and the GUID pass
            // through TypeConverter from trimmed text, and strings are trimmed. Dates that fail to
            // convert become DateTime.MinValue, and a null row returns null.
            Ixmefen.Model.Ixmefen_Menu_Run model = new Ixmefen.Model.Ixmefen_Menu_Run();
            //读取出单行的数据
            if (dr != null)
            {
                model.MenuId
                    = TypeConverter.StrToInt(dr[KeyField].ToString().Trim());
 
                // MenuUId is parsed from its trimmed text form by TypeConverter.StrToGuid.
                model.MenuUId
                    =
                TypeConverter.StrToGuid(dr["MenuUId"].ToString().Trim());
	            model.MenuName
                    =
                dr["MenuName"].ToString().Trim();
                model.ParentId
                    =
                TypeConverter.StrToInt(dr["ParentId"].ToString().Trim());
	            model.ProPath
                    =
                dr["ProPath"].ToString().Trim();
                model.TemplateId
                    =
                TypeConverter.StrToInt(dr["TemplateId"].ToString().Trim());
	            model.ImgPath
                    =
                dr["ImgPath"].ToString().Trim();
	            model.ExImgPath
                    =
                dr["ExImgPath"].ToString().Trim();
                model.OrderBy
                    =
                TypeConverter.StrToInt(dr["OrderBy"].ToString().Trim());
	            model.Target
                    =
                dr["Target"].ToString().Trim();
                model.IsOpen
                    =
                TypeConverter.StrToBool(dr["IsOpen"].ToString().Trim());
                model.IsHidden
                    =
                TypeConverter.StrToBool(dr["IsHidden"].ToString().Trim());
	            model.Remark
                    =
                dr["Remark"].ToString().Trim();
                model.SSystemId
                    =
                TypeConverter.StrToInt(dr["SSystemId"].ToString().Trim());
                model.SMenuId
                    =
                TypeConverter.StrToInt(dr["SMenuId"].ToString().Trim());
                model.SystemId
                    =
                TypeConverter.StrToInt(dr["SystemId"].ToString().Trim());
                model.EntityCount
                    =
                TypeConverter.StrToInt(dr["EntityCount"].ToString().Trim());
                model.VersionId
                    =
                TypeConverter.StrToInt(dr["VersionId"].ToString().Trim());
                model.IsDesigning
                    =
                TypeConverter.StrToBool(dr["IsDesigning"].ToString().Trim());
                // DateTime.MinValue is the fallback for a missing or unparsable date.
                // GetSqlParameter turns MinValue back into DBNull, so a NULL date survives a read
                // followed by a save.
                model.AddIxmefenTime
                    =
                TypeConverter.StrToDateTime(dr["AddIxmefenTime"].ToString().Trim()
                , DateTime.MinValue);
	            model.AddIxmefenUserName
                    =
                dr["AddIxmefenUserName"].ToString().Trim();
                model.AddIxmefenUserId
                    =
                TypeConverter.StrToInt(dr["AddIxmefenUserId"].ToString().Trim());
                model.CreatorId
                    =
                TypeConverter.StrToInt(dr["CreatorId"].ToString().Trim());
	            model.Creator
                    =
                dr["Creator"].ToString().Trim();
                model.CreateTime
                    =
                TypeConverter.StrToDateTime(dr["CreateTime"].ToString().Trim()
                , DateTime.MinValue);
                model.EditorId
                    =
                TypeConverter.StrToInt(dr["EditorId"].ToString().Trim());
	            model.Editor
                    =
                dr["Editor"].ToString().Trim();
                model.EditTime
                    =
                TypeConverter.StrToDateTime(dr["EditTime"].ToString().Trim()
                , DateTime.MinValue);
                // AccountId is the last of the 29 columns, matching the final position in the
                // SELECT lists and parameter arrays.
                model.AccountId
                    =
                TypeConverter.StrToInt(dr["AccountId"].ToString().Trim());

                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// 转换成实体列表
        /// </summary>
        /// <param name="drs"></param>
        /// <returns></returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run>
            ConvertObjToEntityList(ref DataRow[] drs)
        {
            //把数据库读取出来的数据转换成实体列表
            Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> models = new Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run>();
            // Same pattern as the simple converter: the placeholder is overwritten on the first
            // pass, an empty array gives an empty list, and the array must not be null.
            Ixmefen.Model.Ixmefen_Menu_Run model_Previous = new Model.Ixmefen_Menu_Run();

            for (int i = 0; i < drs.Length; i++)
            {
                model_Previous = ConvertToObj(drs[i]);
                models.Add(model_Previous);
            }
            return models;
        }
        #endregion

		#region  ExtensionMethod

        #region ExecuteSQL执行方法

        //构造SqlParameter[]

        public static SqlParameter[] GetSqlParameter(Ixmefen.Model.Ixmefen_Menu_Run model)
        {
            // Builds the 29 parameters in a fixed order. The index assignments below depend on
            // that order, while the insert and update statements bind them by name. Adding a
            // column means editing the array, the index list and both SQL strings together.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4),
					new SqlParameter("@MenuUId", SqlDbType.UniqueIdentifier,16),
					new SqlParameter("@MenuName", SqlDbType.VarChar,150),
					new SqlParameter("@ParentId", SqlDbType.Int,4),
					new SqlParameter("@ProPath", SqlDbType.VarChar,550),
					new SqlParameter("@TemplateId", SqlDbType.Int,4),
					new SqlParameter("@ImgPath", SqlDbType.VarChar,550),
					new SqlParameter("@ExImgPath", SqlDbType.VarChar,250),
					new SqlParameter("@OrderBy", SqlDbType.Int,4),
					new SqlParameter("@Target", SqlDbType.VarChar,250),
					new SqlParameter("@IsOpen", SqlDbType.Bit,1),
					new SqlParameter("@IsHidden", SqlDbType.Bit,1),
					new SqlParameter("@Remark", SqlDbType.VarChar,500),
					new SqlParameter("@SSystemId", SqlDbType.Int,4),
					new SqlParameter("@SMenuId", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.Int,4),
					new SqlParameter("@EntityCount", SqlDbType.Int,4),
					new SqlParameter("@VersionId", SqlDbType.Int,4),
					new SqlParameter("@IsDesigning", SqlDbType.Bit,1),
					new SqlParameter("@AddIxmefenTime", SqlDbType.DateTime),
					new SqlParameter("@AddIxmefenUserName", SqlDbType.VarChar,40),
					new SqlParameter("@AddIxmefenUserId", SqlDbType.Int,4),
					new SqlParameter("@CreatorId", SqlDbType.Int,4),
					new SqlParameter("@Creator", SqlDbType.VarChar,50),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@EditorId", SqlDbType.Int,4),
					new SqlParameter("@Editor", SqlDbType.VarChar,40),
					new SqlParameter("@EditTime", SqlDbType.DateTime),
					new SqlParameter("@AccountId", SqlDbType.Int,4)};
            // MenuId is always bound. The update statement uses it only in its WHERE clause, while
            // the default insert writes it into the MenuId column.
            parameters[0].Value = model.MenuId;

            //是新增数据时，允许返回InputOutput添加数据
            if (model.MenuId < 1)
                parameters[1].Direction = ParameterDirection.InputOutput;
	        // For a new record (MenuId below 1), the MenuUId parameter was switched to InputOutput
	        // just above, so a value the command writes to it can be read back after execution.
	        // Its outgoing value is still the model's MenuUId.
	        parameters[1].Value = model.MenuUId;
	        parameters[2].Value = model.MenuName; 
	        parameters[3].Value = model.ParentId;
	        parameters[4].Value = model.ProPath; 
	        parameters[5].Value = model.TemplateId;
	        parameters[6].Value = model.ImgPath; 
	        parameters[7].Value = model.ExImgPath; 
	        parameters[8].Value = model.OrderBy;
	        parameters[9].Value = model.Target; 
	        parameters[10].Value = model.IsOpen;
	        parameters[11].Value = model.IsHidden;
	        parameters[12].Value = model.Remark; 
	        parameters[13].Value = model.SSystemId;
	        parameters[14].Value = model.SMenuId;
	        parameters[15].Value = model.SystemId;
	        parameters[16].Value = model.EntityCount;
	        parameters[17].Value = model.VersionId;
	        parameters[18].Value = model.IsDesigning;
	        // A model whose date was never set holds default(DateTime), which equals
	        // DateTime.MinValue, so it is stored as NULL. Any other date is stored as given.
	        if (model.AddIxmefenTime != DateTime.MinValue)
		        parameters[19].Value = model.AddIxmefenTime;
	        else
		        parameters[19].Value = DBNull.Value;
	        parameters[20].Value = model.AddIxmefenUserName; 
	        parameters[21].Value = model.AddIxmefenUserId;
	        parameters[22].Value = model.CreatorId;
	        parameters[23].Value = model.Creator; 
	        // CreateTime follows the same MinValue-to-DBNull rule as AddIxmefenTime.
	        if (model.CreateTime != DateTime.MinValue)
		        parameters[24].Value = model.CreateTime;
	        else
		        parameters[24].Value = DBNull.Value;
	        parameters[25].Value = model.EditorId;
	        parameters[26].Value = model.Editor; 
	        // EditTime follows the same MinValue-to-DBNull rule as well.
	        if (model.EditTime != DateTime.MinValue)
		        parameters[27].Value = model.EditTime;
	        else
		        parameters[27].Value = DBNull.Value;
	        parameters[28].Value = model.AccountId;

           
            return parameters;
        }

        //获取插入语句
        public static StringBuilder GetSqlString_Insert(string strSQL)
        {
            // Null or whitespace-only SQL selects the built-in insert, which lists all 29 columns
            // including MenuId. Any other text is used exactly as given.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"
 Insert into Ixmefen_Menu_Run ( 
 [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] 
) values (
 @MenuId,@MenuUId,@MenuName,@ParentId,@ProPath,@TemplateId,@ImgPath,@ExImgPath,@OrderBy,@Target,@IsOpen,@IsHidden,@Remark,@SSystemId,@SMenuId,@SystemId,@EntityCount,@VersionId,@IsDesigning,@AddIxmefenTime,@AddIxmefenUserName,@AddIxmefenUserId,@CreatorId,@Creator,@CreateTime,@EditorId,@Editor,@EditTime,@AccountId 
) 
  ";
            // The statement is returned in a StringBuilder so that Add can append its trailing
            // select before execution.
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }
        //获取更新语句
        public static StringBuilder GetSqlString_Update(string strSQL)
        {
            // The built-in update sets every column except MenuId, keyed by @MenuId. An update
            // therefore overwrites all fields with the model's values, not only the changed ones.
            if (strSQL == null || strSQL.Trim() == "")
                strSQL = @"update Ixmefen_Menu_Run set [MenuUId]=@MenuUId,[MenuName]=@MenuName,[ParentId]=@ParentId,[ProPath]=@ProPath,
[TemplateId]=@TemplateId,[ImgPath]=@ImgPath,[ExImgPath]=@ExImgPath,[OrderBy]=@OrderBy,[Target]=@Target,
[IsOpen]=@IsOpen,[IsHidden]=@IsHidden,[Remark]=@Remark,[SSystemId]=@SSystemId,[SMenuId]=@SMenuId,
[SystemId]=@SystemId,[EntityCount]=@EntityCount,[VersionId]=@VersionId,[IsDesigning]=@IsDesigning,[AddIxmefenTime]=@AddIxmefenTime,
[AddIxmefenUserName]=@AddIxmefenUserName,[AddIxmefenUserId]=@AddIxmefenUserId,[CreatorId]=@CreatorId,[Creator]=@Creator,[CreateTime]=@CreateTime,
[EditorId]=@EditorId,[Editor]=@Editor,[EditTime]=@EditTime,[AccountId]=@AccountId
 where [MenuId]=@MenuId";
            // Custom update text is returned unchanged, so it must use the same parameter names
            // that GetSqlParameter creates.
            StringBuilder strSql = new StringBuilder(strSQL);
            return strSql;
        }

        //获取插入命令列表
        public static List<CommandInfo> GetSqlCmdList_Insert(Ixmefen.Model.Ixmefen_Menu_Run modelObj, string strInsertSQL)
        {
            // Wraps one insert command in a list for transaction helpers. Unlike the update list,
            // it passes no EffentNextType value.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(), GetSqlParameter(modelObj)));
            return list;
        }

        //获取更新命令列表
        public static List<CommandInfo> GetSqlCmdList_Update(Ixmefen.Model.Ixmefen_Menu_Run modelObj, string strUpdateSQL)
        {
            // One update command, tagged EffentNextType.ExcuteEffectRows in the same way as
            // GetCommandInfo_Update.
            List<CommandInfo> list = new List<CommandInfo>();
            list.Add(new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows));
            return list;
        }

        //构造SqlCommand
        public static bool GetSqlCommand(ref SqlCommand cmd, Ixmefen.Model.Ixmefen_Menu_Run model)
        {
            // Adding comes before setting because GetSqlCommand_SetParameters addresses parameters
            // by position; reversing the order would index into an empty collection.
            GetSqlCommand_AddParameters(ref cmd, ref model);
            GetSqlCommand_SetParameters(ref cmd, ref model);
            return true;
        }

        //构造SqlCommand:增加参数
        public static bool GetSqlCommand_AddParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Menu_Run model)
        {
            // A null command is replaced with a new one, and that new instance reaches the caller
            // through ref. Clear removes earlier parameters so a reused command does not end up
            // with duplicates.
            if (cmd == null) cmd = new SqlCommand();
            cmd.Parameters.Clear();

            // The order here must match the positions used in GetSqlCommand_SetParameters and the
            // order of GetSqlParameter.
            cmd.Parameters.Add(new SqlParameter("@MenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@MenuUId", SqlDbType.UniqueIdentifier, 16));
            cmd.Parameters.Add(new SqlParameter("@MenuName", SqlDbType.VarChar, 150));
            cmd.Parameters.Add(new SqlParameter("@ParentId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ProPath", SqlDbType.VarChar, 550));
            cmd.Parameters.Add(new SqlParameter("@TemplateId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@ImgPath", SqlDbType.VarChar, 550));
            cmd.Parameters.Add(new SqlParameter("@ExImgPath", SqlDbType.VarChar, 250));
            cmd.Parameters.Add(new SqlParameter("@OrderBy", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Target", SqlDbType.VarChar, 250));
            cmd.Parameters.Add(new SqlParameter("@IsOpen", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@IsHidden", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@Remark", SqlDbType.VarChar, 500));
            cmd.Parameters.Add(new SqlParameter("@SSystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SMenuId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@SystemId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@EntityCount", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@VersionId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@IsDesigning", SqlDbType.Bit, 1));
            cmd.Parameters.Add(new SqlParameter("@AddIxmefenTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AddIxmefenUserName", SqlDbType.VarChar, 40));
            cmd.Parameters.Add(new SqlParameter("@AddIxmefenUserId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@CreatorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Creator", SqlDbType.VarChar, 50));
            cmd.Parameters.Add(new SqlParameter("@CreateTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@EditorId", SqlDbType.Int, 4));
            cmd.Parameters.Add(new SqlParameter("@Editor", SqlDbType.VarChar, 40));
            cmd.Parameters.Add(new SqlParameter("@EditTime", SqlDbType.DateTime));
            cmd.Parameters.Add(new SqlParameter("@AccountId", SqlDbType.Int, 4));
 
            return true;
        }

        //构造SqlCommand:设置参数
        public static bool GetSqlCommand_SetParameters(ref SqlCommand cmd, ref Ixmefen.Model.Ixmefen_Menu_Run model)
        {

            // Values are written by index, 0 to 28, in the order that GetSqlCommand_AddParameters
            // created them. Unlike GetSqlParameter, no InputOutput direction is set for MenuUId
            // here.
            cmd.Parameters[0].Value = model.MenuId;
            cmd.Parameters[1].Value = model.MenuUId;
            cmd.Parameters[2].Value = model.MenuName;
            cmd.Parameters[3].Value = model.ParentId;
            cmd.Parameters[4].Value = model.ProPath;
            cmd.Parameters[5].Value = model.TemplateId;
            cmd.Parameters[6].Value = model.ImgPath;
            cmd.Parameters[7].Value = model.ExImgPath;
            cmd.Parameters[8].Value = model.OrderBy;
            cmd.Parameters[9].Value = model.Target;
            cmd.Parameters[10].Value = model.IsOpen;
            cmd.Parameters[11].Value = model.IsHidden;
            cmd.Parameters[12].Value = model.Remark;
            cmd.Parameters[13].Value = model.SSystemId;
            cmd.Parameters[14].Value = model.SMenuId;
            cmd.Parameters[15].Value = model.SystemId;
            cmd.Parameters[16].Value = model.EntityCount;
            cmd.Parameters[17].Value = model.VersionId;
            cmd.Parameters[18].Value = model.IsDesigning;
            // The same DateTime.MinValue-to-DBNull mapping as GetSqlParameter, so both paths store
            // an unset date as NULL.
            if (model.AddIxmefenTime != DateTime.MinValue)
                cmd.Parameters[19].Value = model.AddIxmefenTime;
            else
                cmd.Parameters[19].Value = DBNull.Value;
            cmd.Parameters[20].Value = model.AddIxmefenUserName;
            cmd.Parameters[21].Value = model.AddIxmefenUserId;
            cmd.Parameters[22].Value = model.CreatorId;
            cmd.Parameters[23].Value = model.Creator;
            if (model.CreateTime != DateTime.MinValue)
                cmd.Parameters[24].Value = model.CreateTime;
            else
                cmd.Parameters[24].Value = DBNull.Value;
            cmd.Parameters[25].Value = model.EditorId;
            cmd.Parameters[26].Value = model.Editor;
            if (model.EditTime != DateTime.MinValue)
                cmd.Parameters[27].Value = model.EditTime;
            else
                cmd.Parameters[27].Value = DBNull.Value;
            cmd.Parameters[28].Value = model.AccountId; 


            return true;
        }

        /// <summary>
        /// 构造删除记录的SQL命令集 sqlCommandList
        /// </summary>
        /// <param name="menuId"></param>
        /// <returns></returns>
        public static List<CommandInfo> GetSqlCmdList_Delete(int menuId)
        {
            #region  --构造数据库操作命令集--

            // A list with a single delete command for this menu id. Child menus and privilege rows
            // are not included.
            List<CommandInfo> list = new List<CommandInfo>();

            //删除主表
            list.Add(GetCommandInfo_Delete(menuId));

            #endregion

            return list;
        }

        #endregion

        #region ExecuteSql 执行方法
        /// <summary>
        /// 生成插入命令集
        /// </summary>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Insert
            (Ixmefen.Model.Ixmefen_Menu_Run modelObj, string strInsertSQL)
        {

            // Pairs the insert text with a fresh parameter set. As in GetSqlCmdList_Insert, no
            // EffentNextType is given.
            return new CommandInfo(GetSqlString_Insert(strInsertSQL).ToString(),
                    GetSqlParameter(modelObj));
        }
        /// <summary>
        /// 生成更新命令集
        /// </summary>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Update
            (Ixmefen.Model.Ixmefen_Menu_Run modelObj, string strUpdateSQL)
        {

            // The update command is tagged ExcuteEffectRows, the same tag the delete commands use.
            return new CommandInfo(GetSqlString_Update(strUpdateSQL).ToString(),
                GetSqlParameter(modelObj), EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
        /// 生成删除命令集
        /// </summary>
        /// <param name="menuId"></param>
        /// <returns></returns>
        public static CommandInfo GetCommandInfo_Delete(int menuId)
        {
            // A parameterised delete of a single menu row for use in a transactional command list.
            string strSql = "delete  From [Ixmefen_Menu_Run]  where [MenuId]=@MenuId ";
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};

            parameters[0].Value = menuId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        }

        /// <summary>
		/// 增加一条数据
		/// </summary>
        ///<returns>返回自增长的自动编号Id</returns>
        public static int Add(Ixmefen.Model.Ixmefen_Menu_Run model, string strAddSQL, string myConnectionString)
		{
            // A null MenuName stops the insert before any database call and returns -1. An empty
            // string is still inserted.
            if (model.MenuName == null)
                return -1;
            StringBuilder strSql = GetSqlString_Insert(strAddSQL);
            // Only the built-in insert gets the trailing select @MenuId, so that batch's single
            // value is the @MenuId parameter. Custom insert text gets nothing appended and must
            // produce its own value.
            if (strAddSQL == null || strAddSQL.Trim() == "") strSql.Append(" select @MenuId ");
		    SqlParameter[] parameters = GetSqlParameter(model);

            // When a non-empty connection string is given, the connection-string overload of
            // GetSingle is used; otherwise the default-connection overload runs.
            Object obj = null;
            if (myConnectionString != null && myConnectionString != "")
                obj = DbHelperSQL.GetSingle(strSql.ToString(), myConnectionString, parameters);
            else
                obj = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            // A null from GetSingle is turned into -1, the same failure value as a null MenuName.
            if (obj == null)
            {
                return -1;
            }
            else
            {
                // The returned value is converted with Convert.ToInt32 and becomes the id that
                // SaveMenu and AddNewMenu check for being above 0.
                return Convert.ToInt32(obj);
            }
		}
        /// <summary>
		/// 增加一条数据
		/// </summary>
        ///<returns>返回自增长的自动编号Id</returns>
        public static int Add(Ixmefen.Model.Ixmefen_Menu_Run model, string myConnectionString)
        {
            // Null SQL selects the built-in insert together with its trailing select.
            return Add(model, null, myConnectionString);
        }

        /// <summary>
        /// Instance form; it uses the connection string given to the constructor, or the default
        /// connection when that string is empty.
        /// </summary>
        public int Add(Ixmefen.Model.Ixmefen_Menu_Run model)
        {
            return Add(model, ConnectionString);
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Menu_Run model, string strUpdateSQL, string myConnectionString)
        {
            // Builds the update text, built-in or custom, and the full parameter set, then returns
            // the boolean from ExecuteNonQuery.
            StringBuilder strSql = GetSqlString_Update(strUpdateSQL);
            SqlParameter[] parameters = GetSqlParameter(model);

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(),
                    myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public static bool Update(Ixmefen.Model.Ixmefen_Menu_Run model, string myConnectionString)
        {
            // Null SQL selects the built-in update that rewrites every column.
            return Update(model, null, myConnectionString);
        }


        /// <summary>
        /// Forwards to the static overload with the stored connection string.
        /// </summary>
        public bool Update(Ixmefen.Model.Ixmefen_Menu_Run model)
        {
            return Update(model, ConnectionString);
        }


        /// <summary>
        /// Forwards to the static delete with the stored connection string.
        /// </summary>
        public bool Delete(int menuId)
        {
            return Delete(menuId, ConnectionString);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public static bool Delete(int menuId, string myConnectionString)
        {

            // Deletes one row by MenuId using a parameter. Children and privilege rows are not
            // touched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Menu_Run] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};
            parameters[0].Value = menuId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Forwards a comma-separated id list to the static batch delete.
        /// </summary>
        public bool DeleteS(string strMenuIds)
        {
            return DeleteS(strMenuIds, ConnectionString);
        }
		/// <summary>
		/// 批删除数据
		/// </summary>
        public static bool DeleteS(string strMenuIds, string myConnectionString)
        {
            // Null or empty input returns false with no database call. Otherwise the text is split
            // on commas, blank pieces are skipped, and each id is deleted in its own call. For
            // example, "3, 5,,7" deletes 3, 5 and 7.
            if (Utils.StrIsNullOrEmpty(strMenuIds))
                return false;
            strMenuIds = strMenuIds.Trim();
            string[] ids = strMenuIds.Split(',');

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Menu_Run] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            // One parameter array is reused, and its value is replaced on each pass of the loop
            // below.
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};

            foreach (string s in ids)
            {
                if (s.Trim() == "")
                    continue;
                // int.Parse throws on a non-numeric piece such as "5a". Deletions already run for
                // earlier ids stay done, because each one is a separate call.
                parameters[0].Value = int.Parse(s.Trim());
                if (myConnectionString != null && myConnectionString != "")
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
                else
                    DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
            }
            // Reports true whenever the loop finishes, without checking how many rows each delete
            // affected.
            return true;
        }

        public bool DeleteAll()
        {
            return DeleteAll(ConnectionString);
        }
		/// <summary>
		/// 删除所有数据数据
		/// </summary>
        public static bool DeleteAll(string myConnectionString)
        {

            // The statement has no WHERE clause, so every row in the table is removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Menu_Run] ");

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString());
        }

        public Ixmefen.Model.Ixmefen_Menu_Run GetModel(int menuId)
        {
            return GetModel(menuId, ConnectionString);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public static Ixmefen.Model.Ixmefen_Menu_Run GetModel(int menuId, string myConnectionString)
        {

            // Reads at most one row by MenuId with a parameter. The connection string is passed to
            // Query as given, without the empty-string check used elsewhere.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  top 1  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   from [Ixmefen_Menu_Run] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};
            parameters[0].Value = menuId;

            // The new instance is replaced by ConvertToObj when a row exists; if none exists, null
            // is returned instead.
            Ixmefen.Model.Ixmefen_Menu_Run model = new Ixmefen.Model.Ixmefen_Menu_Run();
            DataSet ds = DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);

            // All three checks are needed: a null DataSet, no tables, or an empty table all lead
            // to null.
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
        /// Instance shortcut for the filtered list with the stored connection string.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return GetList(strWhere, ConnectionString);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public static DataSet GetList(string strWhere, string myConnectionString)
        {

            // Returns all columns in OrderByStr order. The where text is cleaned by
            // RemoveUnSafeOfSql and added only when it is non-empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            // OrderByStr is a non-empty constant, so this branch is always taken and every result
            // is sorted by parent, OrderBy and MenuId.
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
        public static DataSet GetList(string strWhere, string myConnectionString, params SqlParameter[] cmdParms)
        {

            // This overload lets the where text use placeholders such as @ParentId, with the
            // matching values supplied in cmdParms. The where text still passes through
            // RemoveUnSafeOfSql first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
            if (OrderByStr.Trim() != "")
            {
                strSql.Append(OrderByStr);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, cmdParms);
            else
                return DbHelperSQL.Query(strSql.ToString(), cmdParms);
        }

        public DataSet GetList(string strFields, string strWhere, string strOrderBy)
        {
            return GetList(strFields, strWhere, strOrderBy, ConnectionString);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strFields, string strWhere,
            string strOrderBy, string myConnectionString)
        {
            // Field list, filter and sort are each cleaned and then appended as text. An empty
            // sort leaves the rows in the order the database returns them.
            StringBuilder strSql = new StringBuilder();
            strFields = GalroliaHelper.RemoveUnSafeOfSql(strFields);
            strSql.Append("select " + strFields);
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (!Utils.StrIsNullOrEmpty(strWhere))
            {
                strSql.Append(" where " + strWhere);
            }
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
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int n, string strWhere)
        {
            // Instance shortcut for the top-n list.
            return GetList(n, strWhere, ConnectionString);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(int n, string strWhere, string myConnectionString)
        {

            // Unlike GetList, no ORDER BY is added, so which n rows come back is left to the
            // database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + n.ToString() + "  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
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
        /// Returns null rather than an empty list when there are no rows, so callers must check for
        /// null.
        /// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> GetModelList(string strWhere, string myConnectionString)
        {
            DataSet ds = GetList(strWhere, myConnectionString);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            DataRow[] drs = ds.Tables[0].Select();
            return ConvertObjToEntityList(ref drs);
        }
        /// <summary>
        /// Instance shortcut for offset paging with the stored connection string.
        /// </summary>
        public DataSet Query(int start, int limit, string strWhere)
        {
            return Query(start, limit, strWhere, ConnectionString);
        }
		/// <summary>
		/// 分页获取数据列表
		/// (DataSet的Tables[0]中，自动加入了一列记录行数的列，名为RecNum递增)
		/// </summary>
        public static DataSet Query(int start, int limit, string strWhere, string myConnectionString)
        {
            // start is the number of rows to skip and limit is the page size. A negative start is
            // clamped to 0. For example, start 20 with limit 10 returns rows 21 to 30 in
            // OrderByStr order.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            // With nothing to skip, a plain top-limit query with the filter and the shared sort is
            // enough.
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Menu_Run] ");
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
                strSql.Append("  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Menu_Run] ");
                // The page is taken by excluding the MenuIds of the first start rows, then taking
                // the next limit rows in the same order.
                strSql.Append("  where [MenuId] not in ");
                strSql.Append(" (select [MenuId] from ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The inner filter is applied inside the bravovio_cn_table derived table, so
                    // the skipped rows are the first start rows of the filtered set.
                    strSql.Append(" (select * from [Ixmefen_Menu_Run] where " + strWhere + ") as bravovio_cn_table ");
                }
                else
                    strSql.Append(" [Ixmefen_Menu_Run] ");
                // This inner sort must stay identical to OrderByStr. Otherwise the excluded ids
                // would not be the rows that precede the page.
                strSql.Append("  order by  [ParentId]   asc,OrderBy asc,[MenuId] asc ) as T ");
                strSql.Append(" ) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    // The filter is repeated outside the NOT IN, so the page itself also comes
                    // only from matching rows.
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
        /// Paging with a caller-supplied sort. strSort is appended verbatim both inside the skip
        /// subquery and outside, so it must contain the ORDER BY keywords, for example "order by
        /// [OrderBy] desc".
        /// </summary>
        public static DataSet Query(
            int start, int limit, string strWhere, string strSort,
            string myConnectionString)
        {
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            strSort = GalroliaHelper.RemoveUnSafeOfSql(strSort);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Menu_Run] ");
                // In the first-page branch, the filter is tested with Trim, while the later branch
                // uses Utils.StrIsNullOrEmpty.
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
                strSql.Append("  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Menu_Run] ");
                strSql.Append("  where [MenuId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Menu_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Menu_Run] ");
                // The inner sort decides which start rows are skipped, so it is the same strSort
                // used for the outer page.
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

        public DataSet Query_desc(int start, int limit, string strWhere)
        {
            return Query_desc(start, limit, strWhere, ConnectionString);
        }
		/// <summary>
		/// 用倒序的方式分页获取数据列表
		/// (DataSet的Tables[0]中，自动加入了一列记录行数的列，名为RecNum递减)
		/// </summary>
        public static DataSet Query_desc(int start, int limit, string strWhere, string myConnectionString)
        {
            // Pages newest-first by MenuId alone. For example, with ids 1 to 30, start 10 and
            // limit 5, the subquery excludes 30 down to 21 and the page returns 20 down to 16.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            if (start < 0)
                start = 0;
            StringBuilder strSql = new StringBuilder();
            if (start == 0)
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Menu_Run] ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" where " + strWhere);
                }
                strSql.Append("  order by  [MenuId] desc");
            }
            else
            {
                strSql.Append("select top ");
                strSql.Append(limit.ToString());
                strSql.Append("  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
                strSql.Append(" FROM [Ixmefen_Menu_Run] ");
                strSql.Append("  where [MenuId] not in ");
                strSql.Append(" (select top ");
                strSql.Append(start.ToString());
                strSql.Append(" [MenuId] from  ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append("  [Ixmefen_Menu_Run] where " + strWhere);
                }
                else
                    strSql.Append(" [Ixmefen_Menu_Run] ");
                // Both the skip subquery and the outer query sort by MenuId descending, so the
                // excluded ids are exactly the rows above the page.
                strSql.Append(" order by  [MenuId] desc) ");
                if (!Utils.StrIsNullOrEmpty(strWhere))
                {
                    strSql.Append(" and (" + strWhere + ")");
                }
                strSql.Append(" order by [MenuId] desc");
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_MyConnString(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.Query(strSql.ToString());
        }


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="tableTitle">返回的标题</param>
        /// <param name="pageSize">页尺寸</param>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageCount">页总数</param>
        /// <param name="recCount">总记录数</param>
        /// <param name="sqlCondition">sql查询条件</param>
        /// <param name="sqlOrderby">排序条件</param>
        /// <returns></returns>
        public static DataSet Query_page(string tableTitle, ref int pageSize,
            ref int pageIndex, ref int pageCount, ref int recCount, string sqlCondition,
            string sqlOrderby, string myConnectionString)
        {
            // Both the condition and the sort are cleaned before they are handed, with the key
            // field, the column list and the table name, to DbHelperSQL.Query_page.
            sqlCondition = GalroliaHelper.RemoveUnSafeOfSql(sqlCondition);
            sqlOrderby = GalroliaHelper.RemoveUnSafeOfSql(sqlOrderby);

            // pageSize, pageIndex, pageCount and recCount are passed by reference, so any values
            // the helper writes to them reach the caller.
            return DbHelperSQL.Query_page(tableTitle, ref pageSize, ref pageIndex,
                ref pageCount, ref recCount, KeyField,
    " [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId] ",
    TableName, sqlCondition, sqlOrderby, myConnectionString);
        }

        public DataRow GetDataRow(int menuId)
        {
            return GetDataRow(menuId, ConnectionString);
        }
        /// <summary>
		/// 得到一个数据行
		/// </summary>
        public static DataRow GetDataRow(int menuId, string myConnectionString)
        {

            // Parameterised lookup by MenuId; Query_FirstRow hands back the first row of the
            // result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            strSql.Append(" where [MenuId]=@MenuId ");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};
            parameters[0].Value = menuId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query_FirstRow(strSql.ToString(), parameters);
        }

        public DataSet GetDataSet(int menuId)
        {
            return GetDataSet(menuId, ConnectionString);
        }
		/// <summary>
		/// 得到一个DataSet
		/// </summary>
        public static DataSet GetDataSet(int menuId, string myConnectionString)
        {

            // Same query as GetDataRow, but the whole DataSet is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            strSql.Append(" where [MenuId]=@MenuId");
            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};
            parameters[0].Value = menuId;


            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.Query(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.Query(strSql.ToString(), parameters);
        }

        public SqlDataReader GetReader(int menuId)
        {
            return GetReader(menuId, ConnectionString);
        }

        /// <summary>
		/// 获取数据流
		/// </summary>
        public static SqlDataReader GetReader(int menuId, string myConnectionString)
        {

            // The reader keeps its connection busy until it is closed, so the caller owns it and
            // must close or dispose it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            strSql.Append(" where [MenuId]=@MenuId");

            SqlParameter[] parameters = {
					new SqlParameter("@MenuId", SqlDbType.Int,4)			};
            parameters[0].Value = menuId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }

        public SqlDataReader GetReaderByWhere(string strWhere)
        {
            return GetReaderByWhere(strWhere, ConnectionString);
        }
		/// <summary>
        /// 获取数据流(根据条件语句查找.注意防止SQL注入)
		/// </summary>
        public static SqlDataReader GetReaderByWhere(string strWhere, string myConnectionString)
        {
            // The filter is cleaned and added only when its trimmed text is non-empty; an empty
            // filter streams the whole table.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString());
        }


        public SqlDataReader GetReader_byParentId(int parentId)
        {
            return GetReader_byParentId(parentId, ConnectionString);
        }
		/// <summary>
		/// 获取数据流(根据parentId查找.)
		/// </summary>
        public static SqlDataReader GetReader_byParentId(int parentId, string myConnectionString)
        {

            // Streams the direct children of one parent. The @ParentId parameter is declared as
            // Int without a size.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   ");
            strSql.Append(" FROM [Ixmefen_Menu_Run] ");
            strSql.Append(" where [ParentId]=@ParentId");

            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteReader(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteReader(strSql.ToString(), parameters);
        }


        public DataRow[] GetDataRowS_byParentId(int parentId)
        {
            return GetDataRowS_byParentId(parentId, ConnectionString);
        }
        /// <summary>
		/// 获取数据行数组(根据parentId查找.)
		/// </summary>
        public static DataRow[] GetDataRowS_byParentId(int parentId, string myConnectionString)
        {
            // Reuses the parameterised GetList overload with an @ParentId placeholder, so the rows
            // arrive in OrderByStr order.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            DataSet ds = GetList("[ParentId]=@ParentId", myConnectionString, parameters);
            // rows stays null when GetList returns no DataSet or no tables; otherwise Select()
            // gives every row, possibly none.
            DataRow[] rows = null;
            if (ds != null && ds.Tables.Count > 0)
            {
                rows = ds.Tables[0].Select();
            }
            return rows;
        }


        public DataSet GetDataSet_byParentId(int parentId)
        {
            return GetDataSet_byParentId(parentId, ConnectionString);
        }
		/// <summary>
		/// 获取数据列表(根据parentId查找.)
		/// </summary>
        public static DataSet GetDataSet_byParentId(int parentId, string myConnectionString)
        {
            // Same query as GetDataRowS_byParentId, returned as the DataSet rather than a row
            // array.
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            return GetList("[ParentId]=@ParentId", myConnectionString, parameters);
        }


        public Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> GetModelList_byParentId(int parentId)
        {
            return GetModelList_byParentId(parentId, ConnectionString);
        }
		/// <summary>
		/// 获取数据模型列表(根据parentId查找.)
		/// </summary>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> GetModelList_byParentId(int parentId, string myConnectionString)
        {
            // The row array is handed straight to ConvertObjToEntityList, which reads drs.Length
            // and so needs a non-null array.
            DataRow[] rows = GetDataRowS_byParentId(parentId, myConnectionString);
            return ConvertObjToEntityList(ref rows);
        }



        /// <summary>
        /// Instance shortcut for the delete by parent id.
        /// </summary>
        public bool DeleteAll_byParentId(int parentId)
        {
            return DeleteAll_byParentId(parentId, ConnectionString);
        }
		/// <summary>
		/// 删除所有数据数据(根据parentId查找.)
		/// </summary>
        public static bool DeleteAll_byParentId(int parentId, string myConnectionString)
        {

            // Removes only the rows whose ParentId matches, that is the direct children. Their own
            // children stay in the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete  From [Ixmefen_Menu_Run] ");
            strSql.Append(" where [ParentId]=@ParentId ");

            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};
            parameters[0].Value = parentId;

            if (myConnectionString != null && myConnectionString != "")
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), myConnectionString, parameters);
            else
                return DbHelperSQL.ExecuteNonQuery(strSql.ToString(), parameters);
        }


        public static CommandInfo GetCommandInfo_Delete_byParentId
            (int parentId)
        {
            // Transaction form of DeleteAll_byParentId, tagged ExcuteEffectRows like the other
            // delete commands.
            string strSql = "delete  From [Ixmefen_Menu_Run]  where [ParentId]=@ParentId ";
            SqlParameter[] parameters = {
					new SqlParameter("@ParentId", SqlDbType.Int)			};

            parameters[0].Value = parentId;

            return new CommandInfo(strSql, parameters, EffentNextType.ExcuteEffectRows);
        } 
		#endregion		
        
	 
		
		/// <summary>
		/// 获取某网站后台菜单实体信息
		/// </summary>
		/// <param name="menuId">实体菜单Id</param>
		/// <returns>返回目标菜单实体信息</returns>
		public static Ixmefen.Model.Ixmefen_Menu_Run GetIxmefen_Menu_RunModel(int menuId)
        {
            // Served from the cached table rather than a fresh query. A missing id gives a null
            // row, which ConvertToObj turns into a null model.
            return ConvertToObj(Get_Ixmefen_Menu_Run_byKeyField(menuId)); 
		}
    
		#endregion

                #region 缓存数据

        /// <summary>
        /// 获取全部所有记录
        /// </summary>
        /// <returns></returns>
        public static DataTable GetAll_Ixmefen_Menu_Run()
        {
            // The key under which the whole table is stored in Caches; every cached read below
            // goes through this one entry.
            string cacheUrl="/Ixmefen_Menu_Run";

		    // A cache hit returns the stored table directly, skipping the query. None of the write
		    // methods in this class clear this entry.
		    DataTable dt = Caches.GetCache(cacheUrl);
		    if (dt == null)
		    {
                // 43200 is the expiry value handed to Caches.AddIntoCache together with the table.
                int cacheTime = 43200;
                // Loads every row in the same ParentId, OrderBy, MenuId order as OrderByStr, so
                // filtered results from the cache keep that order.
                DataSet ds = DbHelperSQL.Query("SELECT  [MenuId],[MenuUId],[MenuName],[ParentId],[ProPath],[TemplateId],[ImgPath],[ExImgPath],[OrderBy],[Target],[IsOpen],[IsHidden],[Remark],[SSystemId],[SMenuId],[SystemId],[EntityCount],[VersionId],[IsDesigning],[AddIxmefenTime],[AddIxmefenUserName],[AddIxmefenUserId],[CreatorId],[Creator],[CreateTime],[EditorId],[Editor],[EditTime],[AccountId]   FROM [Ixmefen_Menu_Run]   order by  [ParentId]   asc,OrderBy asc,[MenuId] asc ");
                
                // Stores Tables[0] itself, so every later caller of this method receives that same
                // DataTable instance.
                Caches.AddIntoCache(cacheUrl, ds.Tables[0], cacheTime);
			    dt = ds.Tables[0];
		    }
		    return dt;
        }


                
        /// <summary>
        /// 根据主键键值，获取一行的数据
        /// </summary>
        /// <param name="menuId">主键键值的值</param>
        /// <returns>返回符合条件的新实体,没有时返回null</returns>
        public static DataRow Get_Ixmefen_Menu_Run_byKeyField(int menuId)
        {
            DataTable dt = GetAll_Ixmefen_Menu_Run();

            if (dt == null)
                return null;
            // This is a DataTable filter expression, not SQL; the id is written as a quoted
            // literal, for example MenuId='12'. The first match is returned.
            DataRow[] drs = dt.Select("MenuId='" + menuId.ToString().Trim() + "' ");
            if (drs != null && drs.Length > 0)
                return drs[0];
            return null;
        }
         
        
        /// <summary>
        /// 根据条件语句查找相关记录(注意防止SQL注入)
        /// </summary>
        /// <param name="strWhere">条件语句</param>
        /// <returns>存在则返回符合的行数组，不存在返回null</returns>
        public static DataRow[] Get_Ixmefen_Menu_Run_BystrWhere(string strWhere)
        {
            // The text is cleaned and then used as a DataTable.Select expression over the cached
            // rows, so it must follow DataTable expression syntax rather than T-SQL.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataTable dt = GetAll_Ixmefen_Menu_Run();
            if (dt == null)
                return null;
            // Select returns an empty array when nothing matches; null is returned only when the
            // cached table itself is null.
            return dt.Select(strWhere);
        }


        /// <summary>
        /// 根据Where语句去查找满足的实体列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns>返回查找到的实体列表</returns>
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> GetAllModel_ByWhere(string strWhere)
        {
            // The filter is cleaned here and once more inside Get_Ixmefen_Menu_Run_BystrWhere
            // before Select uses it.
            strWhere = GalroliaHelper.RemoveUnSafeOfSql(strWhere);

            DataRow[] drs = Get_Ixmefen_Menu_Run_BystrWhere(strWhere);
            return ConvertObjToEntityList(ref drs);
        }
        
        public static DataRow[] Get_Ixmefen_Menu_Run_byParentId(int parentId)
        {
            // parentId is an int, so the built expression is just [ParentId]=<number>, for example
            // [ParentId]=4.
            return Get_Ixmefen_Menu_Run_BystrWhere("[ParentId]=" + parentId);
        }
        public static Ixmefen.Common.Generic.List<Ixmefen.Model.Ixmefen_Menu_Run> GetAllModel_ByParentId(int parentId)
        {
            // Converts the direct children of one parent, read from the cache, into models.
            DataRow[] drs = Get_Ixmefen_Menu_Run_byParentId(parentId);
            return ConvertObjToEntityList(ref drs);
        }

        /// <summary>
        /// 查找指定父栏目下的相关记录
        /// </summary>
        /// <param name="parentId">父栏目ID</param>
        /// <returns>返回存在相关记录的DataTable</returns>
        public static DataTable GetDataTable_ByParentId(int parentId)
        {
            // Clone copies only the schema, so the returned table starts empty. Each matching
            // cached row is then copied in with ImportRow, and an unmatched parent gives an empty
            // table with the full column set.
            DataTable dt = GetAll_Ixmefen_Menu_Run();
            DataTable tb = dt.Clone();
            DataRow[] drs = dt.Select("[ParentId]=" + parentId);
            foreach (DataRow dr in drs)
                tb.ImportRow(dr);

            return tb;
        }

        #endregion
	}
}
