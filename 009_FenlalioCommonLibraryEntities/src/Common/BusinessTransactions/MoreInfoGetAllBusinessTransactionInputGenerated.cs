/*
 * Input for MoreInfo GetAll; its only setting is the nullable audit-fields flag passed to the
 * repository.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

using BER = Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MoreInfoGetAllBusinessTransactionInputGenerated
    {
        public Nullable<Boolean> GetAuditFields { get; set; }
    }
}
