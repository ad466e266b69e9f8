/*
 * Repository for BusinessUnitEntry, built on a database name; all of its behaviour comes from the
 * generated base.
 */
using System.ServiceModel;
using System.Data.SqlClient;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public class BusinessUnitEntryRepository : BusinessUnitEntryRepositoryGenerated
    {
        public BusinessUnitEntryRepository(string databaseName) : base(databaseName) { }
    }

}
