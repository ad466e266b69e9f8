/*
 * Input for the MetaObjectContext delete transaction: the ids to delete plus an optional
 * audit-fields flag, both passed unchanged to the repository delete call.
 */
using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// CommonLibrary_Common_MetaObjectContextDelete - Delete MetaObjectContext - Deletes the MetaObjectContexts by id
    /// </summary>
    public class MetaObjectContextDeleteBusinessTransactionInputGenerated
    {      
        public EntityIdListDataRecord IdsToDelete { get; set; }
        /// <summary>
        /// Nullable, so callers can leave it unset.
        /// </summary>
        public Boolean? GetAuditFields { get; set; }
        public MetaObjectContextDeleteBusinessTransactionInputGenerated()
        {
        }
    }
}
