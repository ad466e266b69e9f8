/*
 * Empty subclass inheriting QueryResult; the parameter get-by-id transaction creates it for
 * Output.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterGetByIdBusinessTransactionOuput : PageConfigurationElementParameterGetByIdBusinessTransactionOuputGenerated
    {
    }
}
