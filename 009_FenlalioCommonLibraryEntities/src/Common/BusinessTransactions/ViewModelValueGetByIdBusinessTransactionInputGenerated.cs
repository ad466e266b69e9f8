/*
 * Request data for reading a single ViewModelValue: a 64-bit Id and an optional audit flag that
 * may be left null.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class ViewModelValueGetByIdBusinessTransactionInputGenerated
    {
        // Properties
        public Int64 Id { get; set; }
        public Nullable<Boolean> GetAuditFields { get; set; }
    }
}
