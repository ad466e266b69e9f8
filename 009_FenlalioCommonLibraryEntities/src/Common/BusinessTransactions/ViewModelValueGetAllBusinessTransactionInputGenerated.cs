/*
 * Holds the one request option for reading all ViewModelValue records. GetAuditFields may stay
 * null and is then forwarded as null.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelValueGetAllBusinessTransactionInputGenerated
    {
        // Properties
        public Nullable<Boolean> GetAuditFields { get; set; }
    }
}
