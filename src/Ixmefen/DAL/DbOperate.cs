using System;
using System.Data;
using System.Data.SqlClient;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据库结构操作: 表、视图与字段
	/// </summary>
	public static class DbOperate
	{
        /// <summary>
        /// 是否已存在该名称的表或视图
        /// </summary>
        public static bool IsExist_TableOrView(string name)
        {
            return IsExist_TableOrView(name, null);
        }

        /// <summary>
        /// 是否已存在该名称的表或视图
        /// </summary>
        public static bool IsExist_TableOrView(string name, string connectionString)
        {
            string strSql = "select count(1) from INFORMATION_SCHEMA.TABLES where TABLE_NAME=@TableName";
            SqlParameter[] parameters = { new SqlParameter("@TableName", SqlDbType.NVarChar, 128) };
            parameters[0].Value = name;
            return DbHelperSQL.Exists(strSql, connectionString, parameters);
        }

        /// <summary>
        /// 用户表和/或视图的名称，逗号分隔(不含系统表)
        /// </summary>
        public static string GetDbTableList_noSysTem2(bool GetDbTable, bool GetView)
        {
            if (!GetDbTable && !GetView) return "";
            string strSql = "select TABLE_NAME from INFORMATION_SCHEMA.TABLES where (TABLE_TYPE=@TableType1 or TABLE_TYPE=@TableType2) order by TABLE_NAME";
            SqlParameter[] parameters = {
                new SqlParameter("@TableType1", SqlDbType.NVarChar, 20),
                new SqlParameter("@TableType2", SqlDbType.NVarChar, 20) };
            parameters[0].Value = GetDbTable ? "BASE TABLE" : "VIEW";
            parameters[1].Value = GetView ? "VIEW" : "BASE TABLE";
            return GalroliaHelper.GetFieldValues("TABLE_NAME", DbHelperSQL.Query(strSql, parameters).Tables[0].Select());
        }

        /// <summary>
        /// 表或视图的字段名，逗号分隔
        /// </summary>
        public static string GetFieldList(string dbTableName, bool isView)
        {
            string strSql = "select c.COLUMN_NAME from INFORMATION_SCHEMA.COLUMNS c inner join INFORMATION_SCHEMA.TABLES t on t.TABLE_NAME=c.TABLE_NAME where c.TABLE_NAME=@TableName and t.TABLE_TYPE=@TableType order by c.ORDINAL_POSITION";
            SqlParameter[] parameters = {
                new SqlParameter("@TableName", SqlDbType.NVarChar, 128),
                new SqlParameter("@TableType", SqlDbType.NVarChar, 20) };
            parameters[0].Value = dbTableName;
            parameters[1].Value = isView ? "VIEW" : "BASE TABLE";
            return GalroliaHelper.GetFieldValues("COLUMN_NAME", DbHelperSQL.Query(strSql, parameters).Tables[0].Select());
        }
	}
}
