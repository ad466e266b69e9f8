/*
 * Empty subclass inheriting QueryResult; it is the type the get-by-id transaction creates for its
 * Output.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementGetByIdBusinessTransactionOuput : PageConfigurationElementGetByIdBusinessTransactionOuputGenerated
    {
    }
}
