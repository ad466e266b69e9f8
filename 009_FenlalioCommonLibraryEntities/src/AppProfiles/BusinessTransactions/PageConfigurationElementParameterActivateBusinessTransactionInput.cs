/*
 * Empty subclass inheriting the id list of parameters to activate; it is the type of the activate
 * transaction's Input property.
 */
using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Entities.Logging;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class PageConfigurationElementParameterActivateBusinessTransactionInput : PageConfigurationElementParameterActivateBusinessTransactionInputGenerated
    {
    }
}
