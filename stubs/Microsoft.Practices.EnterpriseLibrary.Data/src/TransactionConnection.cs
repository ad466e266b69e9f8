// Stand-in for Enterprise Library Data: a small working replacement over ADO.NET provider factories; only the members this project calls.
// The connection that the commands of one ambient System.Transactions transaction share: opened
// without the provider's own enlistment (Enlist=false), with a database transaction of its own that
// is committed when the ambient transaction commits, and rolled back when it ends any other way; the
// connection is closed then in both cases. So a scope that failed leaves no pooled connection inside
// its aborted database transaction for the next call. A command that failed in it makes the commit
// fail (the scope's Dispose throws TransactionAbortedException) instead of committing nothing silently.
// Each command starts at a savepoint that a failure rolls back to, so, as on SQL Server, the commands
// after a failed one still run (the repository reads an entity back to report a refused update).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Transactions;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    internal sealed class TransactionConnection : IEnlistmentNotification
    {
        private static readonly Dictionary<string, TransactionConnection> open = new Dictionary<string, TransactionConnection>();

        private readonly string key;
        private readonly DbConnection connection;
        private readonly DbTransaction transaction;
        private Exception failure;
        private bool ended;
        private bool savepoint;

        private TransactionConnection(string key, DbConnection connection)
        {
            this.key = key;
            this.connection = connection;
            transaction = connection.BeginTransaction();
        }

        public DbConnection Connection
        {
            get { return connection; }
        }

        public DbTransaction Transaction
        {
            get { return transaction; }
        }

        /// <summary>The shared connection of the ambient transaction, opened and enlisted on first use.</summary>
        public static TransactionConnection For(Transaction ambient, DbProviderFactory factory, string connectionString)
        {
            string key = ambient.TransactionInformation.LocalIdentifier + "|" + connectionString;
            lock (open)
            {
                TransactionConnection shared;
                if (open.TryGetValue(key, out shared)) return shared;
            }
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = WithoutEnlistment(factory, connectionString);
            connection.Open();
            TransactionConnection created;
            try
            {
                created = new TransactionConnection(key, connection);
                ambient.EnlistVolatile(created, EnlistmentOptions.None);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            // Also on an end that reaches no enlistment (a timeout, a rollback before Prepare).
            ambient.TransactionCompleted += (sender, e) => created.End(false);
            lock (open) open[key] = created;
            return created;
        }

        private static string WithoutEnlistment(DbProviderFactory factory, string connectionString)
        {
            DbConnectionStringBuilder builder = factory.CreateConnectionStringBuilder();
            if (builder == null) return connectionString;
            try
            {
                builder.ConnectionString = connectionString;
                builder["Enlist"] = false;
                return builder.ConnectionString;
            }
            catch (ArgumentException)
            {
                return connectionString;
            }
        }

        /// <summary>The point the next command starts from; the previous command's point is released.</summary>
        public void Savepoint()
        {
            Run(savepoint ? "RELEASE SAVEPOINT command; SAVEPOINT command" : "SAVEPOINT command");
            savepoint = true;
        }

        /// <summary>A command of this transaction failed: it is undone, and the transaction can no longer commit.</summary>
        public void Failed(Exception ex)
        {
            if (failure == null) failure = ex;
            if (!savepoint) return;
            savepoint = false;
            try { Run("ROLLBACK TO SAVEPOINT command; RELEASE SAVEPOINT command"); }
            catch (Exception) { }
        }

        private void Run(string sql)
        {
            using (DbCommand command = connection.CreateCommand())
            {
                command.Transaction = transaction;
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        public void Prepare(PreparingEnlistment preparingEnlistment)
        {
            if (failure != null)
            {
                End(false);
                preparingEnlistment.ForceRollback(failure);
                return;
            }
            try
            {
                End(true);
                preparingEnlistment.Prepared();
            }
            catch (Exception ex)
            {
                preparingEnlistment.ForceRollback(ex);
            }
        }

        public void Commit(Enlistment enlistment)
        {
            End(true);
            enlistment.Done();
        }

        public void Rollback(Enlistment enlistment)
        {
            End(false);
            enlistment.Done();
        }

        public void InDoubt(Enlistment enlistment)
        {
            End(false);
            enlistment.Done();
        }

        // Commits or rolls back once, then closes the connection and forgets it.
        private void End(bool commit)
        {
            lock (open)
            {
                if (ended) return;
                ended = true;
                open.Remove(key);
            }
            try
            {
                if (commit) transaction.Commit();
                else transaction.Rollback();
            }
            catch (Exception)
            {
                if (commit) throw;
            }
            finally
            {
                transaction.Dispose();
                connection.Dispose();
            }
        }
    }
}
