// Stand-in for Enterprise Library Data: a small working replacement over ADO.NET provider factories; only the members this project calls.
// A database is an entry of <connectionStrings>: its providerName picks the provider factory
// (DbProviderFactories; "Npgsql" is loaded directly when not registered), SqlClient gives a SqlDatabase.
using System;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        private const string SqlClientProvider = "System.Data.SqlClient";

        /// <summary>
        /// An empty name means the default database: appSettings "DefaultDatabase", else the first
        /// connection string other than machine.config's LocalSqlServer (and Mono's LocalSqliteServer).
        /// </summary>
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = string.IsNullOrEmpty(name) ? DefaultSettings() : ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new InvalidOperationException("No connection string named '" + name + "' is configured.");

            string provider = string.IsNullOrEmpty(settings.ProviderName) ? SqlClientProvider : settings.ProviderName;
            if (provider == SqlClientProvider)
                return new SqlDatabase(settings.ConnectionString);
            return new GenericDatabase(settings.ConnectionString, GetFactory(provider));
        }

        private static ConnectionStringSettings DefaultSettings()
        {
            string name = ConfigurationManager.AppSettings["DefaultDatabase"];
            if (!string.IsNullOrEmpty(name))
                return ConfigurationManager.ConnectionStrings[name];
            return ConfigurationManager.ConnectionStrings.Cast<ConnectionStringSettings>().FirstOrDefault(s => s.Name != "LocalSqlServer" && s.Name != "LocalSqliteServer");
        }

        private static DbProviderFactory GetFactory(string provider)
        {
            try
            {
                return DbProviderFactories.GetFactory(provider);
            }
            catch (ArgumentException) when (provider == "Npgsql")
            {
                return (DbProviderFactory)Type.GetType("Npgsql.NpgsqlFactory, Npgsql", true).GetField("Instance").GetValue(null);
            }
        }
    }
}
