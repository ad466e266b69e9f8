using System.Linq;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// Contains operations used for fetching and persisting data related to cultures from 
    /// and to a database.
    /// </summary>
    public class CultureRefDataRepository : CultureRefDataRepositoryGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CultureRefDataRepository"/> class.
        /// </summary>
        /// <param name="databaseName">The name of the database where the entities should be saved.</param>
        public CultureRefDataRepository(string databaseName)
            : base(databaseName)
        { }
    }
}
