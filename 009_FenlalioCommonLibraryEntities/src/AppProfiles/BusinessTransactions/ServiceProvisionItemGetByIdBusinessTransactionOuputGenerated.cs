/*
 * Adds one ServiceProvisionItem to the base output; it stays null until the lookup assigns the
 * repository's result.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceProvisionItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ServiceProvisionItem QueryResult
        {
            get;
            set;
        }
    }
}
