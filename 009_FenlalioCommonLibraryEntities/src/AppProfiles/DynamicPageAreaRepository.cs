using System.Data.Common;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    /// <summary>
    /// This class allows you to manipulate DynamicPageArea entities. It is accessed via the DynamicPageAreaGenerated.Repository property.
    /// </summary>
    public class DynamicPageAreaRepository : DynamicPageAreaRepositoryGenerated
    {
        /// <summary>
        /// Only passes the database name through; all data access is inherited from the generated
        /// base.
        /// </summary>
        public DynamicPageAreaRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
