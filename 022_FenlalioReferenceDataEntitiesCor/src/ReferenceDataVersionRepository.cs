/*
 * Concrete repository that the entity's lazily created static Repository property builds and
 * initializes; stored-procedure names, parameter mapping and lookup queries all come from the
 * generated base class it extends.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core 
{
    public class ReferenceDataVersionRepository : ReferenceDataVersionRepositoryGenerated
    {
        /// <summary>
        /// The entity passes "FenlalioReferenceData" here.
        /// </summary>
        public ReferenceDataVersionRepository(string databaseName) : base(databaseName) {}
    }
}
