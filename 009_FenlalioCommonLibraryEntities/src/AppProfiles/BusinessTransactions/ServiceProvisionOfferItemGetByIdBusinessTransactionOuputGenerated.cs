/*
 * Adds one ServiceProvisionOfferItem to the base output; it stays null until the lookup assigns
 * the repository's result.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceProvisionOfferItemGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public ServiceProvisionOfferItem QueryResult
        {
            get;
            set;
        }
    }
}
