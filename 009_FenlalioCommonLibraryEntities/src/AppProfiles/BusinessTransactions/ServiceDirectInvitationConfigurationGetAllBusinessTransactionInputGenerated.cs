/*
 * Holds the single option for the get-all query, a nullable flag passed to the repository as is,
 * so null is forwarded too.
 */
using System;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceDirectInvitationConfigurationGetAllBusinessTransactionInputGenerated
    {
        public Boolean? GetAuditFields
        {
            get;
            set;
        }
    }
}
