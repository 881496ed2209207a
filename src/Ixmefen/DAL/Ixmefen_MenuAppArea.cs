/*
 * Declares the class constants for the table name, key column and ascending key order, plus the
 * per-instance connection string that the instance wrappers pass to the static methods.
 */
using System.Data.SqlClient;
using Ixmefen.Common;
using Ixmefen.Model;
using Ixmefen.DBUtility;

namespace Ixmefen.DAL
{
	/// <summary>
	/// 数据访问类:Ixmefen_MenuAppArea
	/// </summary>
	public partial class Ixmefen_MenuAppArea
	{
		#region 属性
		public const string OrderByStr  = " order by [MenuModuleId] asc ";

		public const string KeyField = "MenuModuleId";
		public const string TableName = "Ixmefen_MenuAppArea";
		/// <summary>
		/// An empty value makes the static methods use DbHelperSQL's default connection.
		/// </summary>
		public string ConnectionString="";
		#endregion

		#region 构造函数
		/// <summary>
		/// 无参构造函数
		/// </summary>
		public Ixmefen_MenuAppArea()
		{ 
			ConnectionString="";
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="connectionString">数据库连接字符串</param>
		public Ixmefen_MenuAppArea(string connectionString)
		{ 
			ConnectionString=connectionString;
		}
		#endregion
	}
}
