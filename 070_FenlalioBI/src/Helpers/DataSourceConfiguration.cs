/*
 * Holds the connection details for one data source (data source name, database, server, user and
 * password), set once in the constructor and exposed only through getters, so they cannot change
 * after construction.
 */
namespace Fenlalio.BI.Helpers
{
    public class DataSourceConfiguration
    {
        private string dataSourceName;
        private string databaseName;
        private string databaseServer;
        private string user;
        private string password;
        public string DataSourceName { get { return dataSourceName; } }
        public string DatabaseName { get { return databaseName; } }
        public string DatabaseServer { get { return databaseServer; } }
        public string User { get { return user; } }
        public string Password { get { return password; } }

        /// <summary>
        /// Arguments are stored by position. The first two are both strings, so passing them in
        /// swapped order still compiles but fills the wrong properties.
        /// </summary>
        public DataSourceConfiguration(string datasourceName,string databasename, string databaseserver, string user, string password)
        {
            databaseName = databasename;
            dataSourceName = datasourceName;
            databaseServer = databaseserver;
            // The this. prefix is needed because the user and password parameters hide the fields
            // of the same name.
            this.user = user;
            this.password = password;
        }
    }

}
