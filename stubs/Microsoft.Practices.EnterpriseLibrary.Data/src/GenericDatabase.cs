// Stand-in for Enterprise Library Data: a small working replacement over ADO.NET provider factories; only the members this project calls.
// The Database of any provider other than SqlClient (PostgreSQL through Npgsql here).
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public class GenericDatabase : Database
    {
        public GenericDatabase(string connectionString, DbProviderFactory dbProviderFactory)
            : base(connectionString, dbProviderFactory)
        {
        }
    }
}
