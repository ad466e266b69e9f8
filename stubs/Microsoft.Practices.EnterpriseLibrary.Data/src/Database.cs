// Stand-in for Enterprise Library Data: a small working replacement over ADO.NET provider factories; only the members this project calls.
// Commands come from CreateCommand: here a FunctionCallCommand, which runs a stored procedure as a
// PostgreSQL function call with named arguments, SELECT * FROM dbo.Proc("Id" := @Id, ...), and reads
// output parameters back from the first row. SqlDatabase overrides it to run stored procedures as they are.
// A stored procedure that takes table-valued parameters (its name ends in BulkCUD or BulkUpdate) is
// handed out as a SqlCommand, as its callers cast it to add them; on a database of another provider,
// ExecuteReader, ExecuteNonQuery, ExecuteScalar and ExecuteDataSet run it as a FunctionCallCommand
// of the same procedure and the caller's own parameters, so output values are read back into them.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public abstract class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory dbProviderFactory;

        protected Database(string connectionString, DbProviderFactory dbProviderFactory)
        {
            if (string.IsNullOrEmpty(connectionString)) throw new ArgumentException("A connection string is required.", "connectionString");
            if (dbProviderFactory == null) throw new ArgumentNullException("dbProviderFactory");
            this.connectionString = connectionString;
            this.dbProviderFactory = dbProviderFactory;
        }

        public string ConnectionString
        {
            get { return connectionString; }
        }

        public DbProviderFactory DbProviderFactory
        {
            get { return dbProviderFactory; }
        }

        protected virtual DbCommand CreateCommand()
        {
            return new FunctionCallCommand(dbProviderFactory.CreateCommand());
        }

        public virtual DbConnection CreateConnection()
        {
            DbConnection connection = dbProviderFactory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public virtual DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            string name = FunctionCallCommand.ProcedureName(storedProcedureName ?? "");
            DbCommand command = name.EndsWith("BulkCUD", StringComparison.Ordinal) || name.EndsWith("BulkUpdate", StringComparison.Ordinal)
                ? new SqlCommand() : CreateCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = storedProcedureName;
            return command;
        }

        public virtual DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
        {
            DbCommand command = GetStoredProcCommand(storedProcedureName);
            AssignParameterValues(command, parameterValues ?? new object[0]);
            return command;
        }

        /// <summary>Positional values: the function is called with them in order, SELECT * FROM f(@p0, @p1, ...).</summary>
        protected virtual void AssignParameterValues(DbCommand command, object[] parameterValues)
        {
            for (int i = 0; i < parameterValues.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "p" + i;
                parameter.Value = parameterValues[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            command.CommandType = CommandType.Text;
            command.CommandText = "SELECT * FROM " + FunctionCallCommand.ProcedureName(command.CommandText) + "("
                + string.Join(", ", Enumerable.Range(0, parameterValues.Length).Select(i => "@p" + i)) + ")";
        }

        public virtual DbCommand GetSqlStringCommand(string query)
        {
            DbCommand command = CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = query;
            return command;
        }

        public virtual void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, true, 0, 0, String.Empty, DataRowVersion.Default, value);
        }

        public virtual void AddParameter(DbCommand command, string name, DbType dbType, int size, ParameterDirection direction,
            bool nullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = BuildParameterName(name);
            parameter.DbType = dbType;
            parameter.Size = size;
            parameter.Direction = direction;
            parameter.IsNullable = nullable;
            parameter.Precision = precision;
            parameter.Scale = scale;
            parameter.SourceColumn = sourceColumn ?? String.Empty;
            parameter.SourceVersion = sourceVersion;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        protected virtual string BuildParameterName(string name)
        {
            return name;
        }

        public virtual int ExecuteNonQuery(DbCommand command)
        {
            command = Runnable(command);
            return Run(command, () => command.ExecuteNonQuery());
        }

        public virtual object ExecuteScalar(DbCommand command)
        {
            command = Runnable(command);
            return Run(command, () => command.ExecuteScalar());
        }

        public virtual DataSet ExecuteDataSet(DbCommand command)
        {
            command = Runnable(command);
            return Run(command, () =>
            {
                DataSet dataSet = new DataSet();
                using (DbDataAdapter adapter = dbProviderFactory.CreateDataAdapter())
                {
                    adapter.SelectCommand = command;
                    adapter.Fill(dataSet);
                }
                FunctionCallCommand functionCall = command as FunctionCallCommand;
                if (functionCall != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    DataTable table = dataSet.Tables[0];
                    functionCall.FillOutputParameters(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray(), i => table.Rows[0][i]);
                }
                return dataSet;
            });
        }

        public virtual DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
        {
            using (DbCommand command = GetStoredProcCommand(storedProcedureName, parameterValues))
                return ExecuteDataSet(command);
        }

        /// <summary>When the command's connection is not open, the reader closes it as it closes itself.</summary>
        public virtual IDataReader ExecuteReader(DbCommand command)
        {
            command = Runnable(command);
            TransactionConnection shared = Shared(command);
            if (shared != null)
            {
                // The reader leaves the shared connection open; it closes when the transaction ends.
                try { return command.ExecuteReader(); }
                catch (Exception ex) { shared.Failed(ex); throw; }
            }
            if (command.Connection == null) command.Connection = CreateConnection();
            bool opened = false;
            try
            {
                if (command.Connection.State != ConnectionState.Open) { command.Connection.Open(); opened = true; }
                return command.ExecuteReader(opened ? CommandBehavior.CloseConnection : CommandBehavior.Default);
            }
            catch
            {
                if (opened) command.Connection.Close();
                throw;
            }
        }

        // A SqlCommand on a database of another provider: the FunctionCallCommand of its procedure and parameters.
        private DbCommand Runnable(DbCommand command)
        {
            SqlCommand sqlCommand = command as SqlCommand;
            if (sqlCommand == null || dbProviderFactory is SqlClientFactory) return command;
            DbCommand functionCall = new FunctionCallCommand(dbProviderFactory.CreateCommand());
            functionCall.CommandType = sqlCommand.CommandType;
            functionCall.CommandText = sqlCommand.CommandText;
            functionCall.CommandTimeout = sqlCommand.CommandTimeout;
            foreach (DbParameter parameter in sqlCommand.Parameters) functionCall.Parameters.Add(parameter);
            return functionCall;
        }

        // The shared connection of the ambient transaction, set on a command that has no connection of its own.
        private TransactionConnection Shared(DbCommand command)
        {
            System.Transactions.Transaction ambient = System.Transactions.Transaction.Current;
            if (ambient == null || command.Connection != null) return null;
            TransactionConnection shared = TransactionConnection.For(ambient, dbProviderFactory, connectionString);
            command.Connection = shared.Connection;
            command.Transaction = shared.Transaction;
            shared.Savepoint();
            return shared;
        }

        // Inside an ambient transaction (a TransactionScope), a command without a connection runs on
        // the transaction's shared connection (TransactionConnection); otherwise the connection is
        // opened and closed when it is not open.
        private T Run<T>(DbCommand command, Func<T> execute)
        {
            TransactionConnection shared = Shared(command);
            if (shared != null)
            {
                try { return execute(); }
                catch (Exception ex) { shared.Failed(ex); throw; }
                finally { command.Connection = null; command.Transaction = null; }
            }
            bool created = command.Connection == null;
            if (created) command.Connection = CreateConnection();
            bool opened = false;
            try
            {
                if (command.Connection.State != ConnectionState.Open) { command.Connection.Open(); opened = true; }
                return execute();
            }
            finally
            {
                if (opened) command.Connection.Close();
                if (created) { command.Connection.Dispose(); command.Connection = null; }
            }
        }
    }
}
