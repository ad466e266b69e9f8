/*
 * Output type of the ServiceProvisionOfferItem get-all transaction; its list is the generated
 * QueryResult property.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
     public class ServiceProvisionOfferItemGetAllBusinessTransactionOuput : ServiceProvisionOfferItemGetAllBusinessTransactionOuputGenerated
    {
    }
}
