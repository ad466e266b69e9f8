/*
 * Empty subclass of the deactivate output base; ExecuteInternal instantiates it for Output, and it
 * holds no result data.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterDeactivateBusinessTransactionOuput : PageConfigurationElementParameterDeactivateBusinessTransactionOuputGenerated
    {
    }
}
