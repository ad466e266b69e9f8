/*
 * Repository for TSAProvider that passes the database name to TSAProviderRepositoryGenerated,
 * which supplies the stored procedures and queries.
 */
using System.Data.Common;
using System.Data.SqlTypes;
using System.Transactions;

using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.EntitiesBase;

namespace Fenlalio.Receiver.Entities.Tsaproxy
{
    public class TSAProviderRepository : TSAProviderRepositoryGenerated
    {
        public TSAProviderRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
