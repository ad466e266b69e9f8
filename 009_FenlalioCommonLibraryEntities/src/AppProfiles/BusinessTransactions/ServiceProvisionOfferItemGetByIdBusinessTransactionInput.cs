/*
 * Input type for the ServiceProvisionOfferItem by-id lookup; Id and the audit flag come from the
 * generated input.
 */
using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
     public class ServiceProvisionOfferItemGetByIdBusinessTransactionInput : ServiceProvisionOfferItemGetByIdBusinessTransactionInputGenerated
    {
    }
}
