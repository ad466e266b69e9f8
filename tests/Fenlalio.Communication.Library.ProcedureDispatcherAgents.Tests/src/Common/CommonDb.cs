// Plain SQL on the common database (connection string named by appSettings CommonDataBaseName), for
// the rows a test sets up or checks; values go in as parameters @p0, @p1, ...
using System.Configuration;
using System.Data.Common;

namespace Fenlalio.Communication.Library.ProcedureDispatcherAgents.Tests
{
    internal static class CommonDb
    {
        public static object Scalar(string sql, params object[] values)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["CommonDataBaseName"]];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                command.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                return command.ExecuteScalar();
            }
        }
    }
}
