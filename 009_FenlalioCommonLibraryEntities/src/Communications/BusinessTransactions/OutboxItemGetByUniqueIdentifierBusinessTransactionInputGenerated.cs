/*
 * Request data for the outbox item lookup by unique identifier.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetByUniqueIdentifierBusinessTransactionInputGenerated
    {
        /// <summary>
        /// Null until set, and forwarded without trimming or validation.
        /// </summary>
        public string UniqueIdentifier { get; set; }
        public bool? GetAuditFields { get; set; }
    }
}
