/*
 * Empty subclass inheriting the id list of parameters to deactivate; it is the type of the
 * deactivate transaction's Input property.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterDeactivateBusinessTransactionInput : PageConfigurationElementParameterDeactivateBusinessTransactionInputGenerated
    {
    }
}
