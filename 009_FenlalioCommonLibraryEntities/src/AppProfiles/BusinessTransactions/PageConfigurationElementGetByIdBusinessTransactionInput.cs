/*
 * Empty subclass inheriting Id and GetAuditFields; it is the type of
 * PageConfigurationElementGetByIdBusinessTransaction's Input property.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementGetByIdBusinessTransactionInput : PageConfigurationElementGetByIdBusinessTransactionInputGenerated
    {
    }
}
