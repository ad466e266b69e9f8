/*
 * Concrete repository for StarredObject entities that adds only a constructor, so all its queries,
 * inserts, updates and deletes come from StarredObjectRepositoryGenerated.
 */
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// StarredObjectRepository is opened for extension
    /// </summary>
    public class StarredObjectRepository : StarredObjectRepositoryGenerated
    {
        /// <summary>
        /// Passes the database name unchanged to the generated base, which in turn hands it on to
        /// EntityRepository.
        /// </summary>
        public StarredObjectRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
