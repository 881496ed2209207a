using System;
using System.Data;
using System.Text;
using System.Web;

namespace Ixmefen.BLL
{
    /// <summary>
    /// 会话等公用方法
    /// </summary>
    public static class UtilsBLL
    {
        /// <summary>
        /// 连接字符串：为空时使用 Web.Config 中的连接字符串
        /// </summary>
        public static string GetConnectionString(string connectionString)
        {
            return Ixmefen.DBUtility.DbHelperSQL.GetConnString(connectionString);
        }

        /// <summary>
        /// 获取登录用户Id
        /// </summary>
        public static int GetUserId_FromSession()
        {
            return Ixmefen.Common.GalroliaHelper.GetUserId_FromSession();
        }

        /// <summary>
        /// 获取登录用户名
        /// </summary>
        public static string GetUserName_FromSession()
        {
            return Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
        }

        /// <summary>
        /// 获取登录用户的帐套Id
        /// </summary>
        public static int GetUserAccountId_FromSession()
        {
            return Ixmefen.Common.GalroliaHelper.GetUserAccountId_FromSession();
        }

        /// <summary>
        /// 获取登录名
        /// </summary>
        public static string GetLoginName_FromSession()
        {
            return Ixmefen.Common.GalroliaHelper.GetUserName_FromSession();
        }

        /// <summary>
        /// 获取会话Id
        /// </summary>
        public static string GetSessionId_FromSession()
        {
            return HttpContext.Current.Session.SessionID;
        }

        /// <summary>
        /// 获取登录用户的部门Id
        /// </summary>
        public static int GetUserDeptId_FromSession()
        {
            return GetInt_FromSession("vonlesx_business_deptid");
        }

        /// <summary>
        /// 获取登录用户的公司Id
        /// </summary>
        public static int GetComId_FromSession()
        {
            return GetInt_FromSession("vonlesx_business_comid");
        }

        /// <summary>
        /// 获取登录用户在平台上的用户名
        /// </summary>
        public static string GetIxmefenUserName_FromSession()
        {
            object o = HttpContext.Current.Session["vonlesx_business_ixmefenusername"];
            return o == null ? "" : o.ToString();
        }

        /// <summary>
        /// 设置是否自动处理发布
        /// </summary>
        public static void SetAutoHandle(bool Auto)
        {
            HttpContext.Current.Application["vonlesx_business_autohandle"] = Auto;
        }

        /// <summary>
        /// 是否自动处理发布
        /// </summary>
        public static bool GetAutoHandle()
        {
            object o = HttpContext.Current.Application["vonlesx_business_autohandle"];
            return o != null && (bool)o;
        }

        /// <summary>
        /// 保存后，返回新记录的Json
        /// </summary>
        public static string GetNewRecordJson(int EntId, string CtrlPrex, string MyConnectionString)
        {
            Ixmefen.Model.Ixmefen_Entity_Run ent = Ixmefen.DAL.Ixmefen_Entity_Run.GetIxmefen_Entity_RunModel(EntId);
            if (ent == null || ent.DBTableName == null || ent.DBTableName.Trim() == "")
                return "";
            DataSet ds = Ixmefen.DAL.GalroliaHelper.GetDataSet("ds", "select top 1 * from [" + ent.DBTableName.Trim() + "] order by 1 desc", GetConnectionString(MyConnectionString));
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return "";
            DataRow dr = ds.Tables[0].Rows[0];
            StringBuilder json = new StringBuilder("{");
            for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
            {
                if (i > 0) json.Append(",");
                json.Append("\"" + CtrlPrex + ds.Tables[0].Columns[i].ColumnName + "\":\"" + dr[i].ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"");
            }
            json.Append("}");
            return json.ToString();
        }

        /// <summary>
        /// DataRow 转换为对象（按列名对应属性）
        /// </summary>
        internal static T ConvertToObj<T>(DataRow dr) where T : new()
        {
            T obj = new T();
            foreach (System.Reflection.PropertyInfo p in typeof(T).GetProperties())
            {
                if (p.CanWrite && dr.Table.Columns.Contains(p.Name) && dr[p.Name] != DBNull.Value)
                    p.SetValue(obj, Convert.ChangeType(dr[p.Name], Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
            }
            return obj;
        }

        /// <summary>
        /// DataTable 转换为对象列表
        /// </summary>
        internal static Ixmefen.Common.Generic.List<T> ConvertToList<T>(DataTable dt) where T : new()
        {
            Ixmefen.Common.Generic.List<T> list = new Ixmefen.Common.Generic.List<T>();
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    list.Add(ConvertToObj<T>(dr));
            return list;
        }

        /// <summary>
        /// 列表转换为实体列表（Ixmefen.Common.Generic.List）
        /// </summary>
        internal static Ixmefen.Common.Generic.List<T> ToList<T>(System.Collections.Generic.IEnumerable<T> list)
        {
            if (list == null)
                return null;
            Ixmefen.Common.Generic.List<T> result = new Ixmefen.Common.Generic.List<T>();
            result.AddRange(list);
            return result;
        }

        private static int GetInt_FromSession(string key)
        {
            object o = HttpContext.Current.Session[key];
            return o == null ? -1 : Ixmefen.Common.TypeConverter.StrToInt(o.ToString(), -1);
        }
    }
}
