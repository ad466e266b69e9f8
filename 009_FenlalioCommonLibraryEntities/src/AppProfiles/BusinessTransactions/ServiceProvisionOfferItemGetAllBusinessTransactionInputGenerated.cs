/*
 * Holds the only get-all option, a nullable audit flag that reaches GetAll unchanged, null
 * included.
 */
using System;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceProvisionOfferItemGetAllBusinessTransactionInputGenerated
    {
        public Boolean? GetAuditFields
        {
            get;
            set;
        }
    }
}
