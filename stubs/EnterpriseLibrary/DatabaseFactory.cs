// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory (Enterprise Library Data
// Access Application Block), which is not served on NuGet here. There is no dataConfiguration
// section to read a default database from: the database it hands back has an empty connection
// string, and every caller sets ConnectionString on the connection it creates before opening it.
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Makes Database objects.
    /// </summary>
    public static class DatabaseFactory
    {
        /// <summary>
        /// The default database (SQL Server).
        /// </summary>
        public static Database CreateDatabase()
        {
            return new SqlDatabase(string.Empty);
        }
    }
}
