/*
 * Carries the lookup key and audit option for ServiceProvisionItem: Id defaults to 0 and
 * GetAuditFields to null, and both reach GetById unchanged.
 */
using System;

using Fenlalio.CommonLibrary;

using Fenlalio.CommonLibrary.Entities.AppProfiles;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles.BusinessTransactions
{
    public class ServiceProvisionItemGetByIdBusinessTransactionInputGenerated
    {
        public long Id
        {
            get;
            set;
        }

        public Boolean? GetAuditFields
        {
            get;
            set;
        }
    }
}
