/*
 * Holds the only get-all option, a nullable audit flag forwarded to GetAll as is, including null.
 */
using System;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceProvisionItemGetAllBusinessTransactionInputGenerated
    {
        public Boolean? GetAuditFields
        {
            get;
            set;
        }
    }
}
