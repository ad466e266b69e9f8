/*
 * Empty subclass of PageConfigurationElementGetAllBusinessTransactionInputGenerated; members
 * declared here extend the inherited GetAuditFields flag without touching the base type.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementGetAllBusinessTransactionInput : PageConfigurationElementGetAllBusinessTransactionInputGenerated
    {
    }
}
