/*
 * Concrete PageConfiguration repository that adds no members of its own. Procedure names,
 * parameter mapping, saving of child Elements and all queries come from the generated base.
 */
using System.Data.Common;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
    #region Entity Repository Class

    public class PageConfigurationRepository : PageConfigurationRepositoryGenerated
    {
        #region Constructor

        /// <summary>
        /// Passes databaseName straight to the generated base.
        /// </summary>
        public PageConfigurationRepository(string databaseName)
            : base(databaseName)
        {
        }		
    
        
        #endregion
    }

    #endregion
}
