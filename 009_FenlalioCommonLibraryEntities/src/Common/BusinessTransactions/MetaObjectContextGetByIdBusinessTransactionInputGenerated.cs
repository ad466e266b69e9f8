/*
 * Input for the MetaObjectContext GetById transaction: the id to fetch and the audit-fields flag.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Collections;

using BER = Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class MetaObjectContextGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }

        /// <summary>
        /// Null is passed unchanged to the repository.
        /// </summary>
        public Nullable<Boolean> GetAuditFields { get; set; }
    }
}
