// Stand-in for Enterprise Library Data: a small working replacement over ADO.NET provider factories; only the members this project calls.
// SQL Server through SqlClient: commands are plain SqlCommands (callers cast them to add table-valued
// parameters), stored procedures run as CommandType.StoredProcedure, parameters are named @Name, and
// positional values are matched to the procedure's derived parameters.
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
    public class SqlDatabase : Database
    {
        public SqlDatabase(string connectionString)
            : base(connectionString, SqlClientFactory.Instance)
        {
        }

        protected override DbCommand CreateCommand()
        {
            return DbProviderFactory.CreateCommand();
        }

        protected override string BuildParameterName(string name)
        {
            return name.StartsWith("@") ? name : "@" + name;
        }

        protected override void AssignParameterValues(DbCommand command, object[] parameterValues)
        {
            using (DbConnection connection = CreateConnection())
            {
                command.Connection = connection;
                connection.Open();
                SqlCommandBuilder.DeriveParameters((SqlCommand)command);
                command.Connection = null;
            }
            int next = 0;
            foreach (SqlParameter parameter in command.Parameters)
            {
                if (parameter.Direction == ParameterDirection.ReturnValue) continue;
                parameter.Value = next < parameterValues.Length ? (parameterValues[next++] ?? System.DBNull.Value) : System.DBNull.Value;
            }
        }
    }
}
