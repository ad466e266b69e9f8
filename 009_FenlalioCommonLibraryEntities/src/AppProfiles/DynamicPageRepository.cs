/*
 * Exposes a constructible repository for DynamicPage records; it declares no members of its own,
 * so its stored-procedure calls and child saving all come from the generated base class.
 */
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.AppProfiles;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    public class DynamicPageRepository : DynamicPageRepositoryGenerated
    {
        /// <summary>
        /// The database name is handed unchanged to the generated base constructor.
        /// </summary>
        public DynamicPageRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
}
