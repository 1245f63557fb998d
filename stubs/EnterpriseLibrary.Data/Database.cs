// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data's Database (Enterprise Library can't be had here).
// Commands over System.Data.SqlClient. Only what src/SqlProvider.cs calls. Each Execute opens and
// closes its own connection (ExecuteReader closes it when the reader is closed).
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public class Database
    {
        private readonly string _connectionString;

        internal Database(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>A new, closed connection to this database.</summary>
        public DbConnection CreateConnection()
        {
            return new SqlConnection(_connectionString);
        }

        /// <summary>A stored procedure command; the values become its parameters in order, named @p0, @p1, ….</summary>
        public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            var command = new SqlCommand(storedProcedureName) { CommandType = CommandType.StoredProcedure };
            if (parameterValues != null)
            {
                for (int i = 0; i < parameterValues.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, parameterValues[i] ?? DBNull.Value);
            }
            return command;
        }

        /// <summary>A command for the given SQL text.</summary>
        public DbCommand GetSqlStringCommand(string query)
        {
            return new SqlCommand(query) { CommandType = CommandType.Text };
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            using (DbConnection connection = OpenFor(command))
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar(DbCommand command)
        {
            using (DbConnection connection = OpenFor(command))
                return command.ExecuteScalar();
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            var dataSet = new DataSet();
            using (DbConnection connection = OpenFor(command))
            using (var adapter = new SqlDataAdapter((SqlCommand)command))
                adapter.Fill(dataSet);
            return dataSet;
        }

        /// <summary>A reader (a SqlDataReader); closing it closes its connection.</summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = OpenFor(command);
            try
            {
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }

        private DbConnection OpenFor(DbCommand command)
        {
            if (command == null)
                throw new ArgumentNullException("command");
            DbConnection connection = CreateConnection();
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            command.Connection = connection;
            return connection;
        }
    }
}
