/*
 * Concrete UsersGroupEntry repository that only forwards the database name to its generated base,
 * which holds the queries.
 */
using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
    public class UsersGroupEntryRepository : UsersGroupEntryRepositoryGenerated
    {
        public UsersGroupEntryRepository(string @databaseName) : base(@databaseName) { }
    }
}
