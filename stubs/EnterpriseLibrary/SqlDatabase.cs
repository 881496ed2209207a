// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase (Enterprise Library Data
// Access Application Block), which is not served on NuGet here: the SQL Server database that
// DatabaseFactory.CreateDatabase() hands back, over System.Data.SqlClient.
namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    /// <summary>
    /// A SQL Server database.
    /// </summary>
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString)
        {
        }
    }
}
