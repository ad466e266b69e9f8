/*
 * Empty subclass of PageConfigurationElementGetAllBusinessTransactionOuputGenerated; members
 * declared here extend the inherited QueryResult list without touching the base type.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementGetAllBusinessTransactionOuput : PageConfigurationElementGetAllBusinessTransactionOuputGenerated
    {
    }
}
