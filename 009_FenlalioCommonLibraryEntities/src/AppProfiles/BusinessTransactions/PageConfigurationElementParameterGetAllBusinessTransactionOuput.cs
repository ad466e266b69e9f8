/*
 * Empty subclass inheriting QueryResult; the parameter get-all transaction creates a new one for
 * Output on each run.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterGetAllBusinessTransactionOuput : PageConfigurationElementParameterGetAllBusinessTransactionOuputGenerated
    {
    }
}
