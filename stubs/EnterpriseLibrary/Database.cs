// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Database (Enterprise Library Data Access
// Application Block), which is not served on NuGet here. Only the members the DAL calls
// (VALRORIA_WorkFlow.cs, WF_FlowRun.StepsAndAttachments/.NextStepsAndTodo/.FormsAndSteps.cs), done over System.Data.SqlClient.
using System.Data.Common;
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// A database: makes connections and runs commands inside a caller's transaction.
    /// </summary>
    public abstract class Database
    {
        private readonly string connectionString;

        protected Database(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// A new, closed connection with this database's connection string.
        /// </summary>
        public virtual DbConnection CreateConnection()
        {
            return new SqlConnection(connectionString);
        }

        /// <summary>
        /// Runs the command on the transaction's connection, in the transaction; returns the rows affected.
        /// </summary>
        public virtual int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
        {
            PrepareCommand(command, transaction);
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the command on the transaction's connection, in the transaction; returns the first column of the first row.
        /// </summary>
        public virtual object ExecuteScalar(DbCommand command, DbTransaction transaction)
        {
            PrepareCommand(command, transaction);
            return command.ExecuteScalar();
        }

        private static void PrepareCommand(DbCommand command, DbTransaction transaction)
        {
            command.Connection = transaction.Connection;
            command.Transaction = transaction;
        }
    }
}
