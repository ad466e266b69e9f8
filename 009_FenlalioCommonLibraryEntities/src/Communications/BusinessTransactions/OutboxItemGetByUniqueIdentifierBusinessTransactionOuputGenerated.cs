/*
 * Result holder for the outbox item lookup by unique identifier, built on the shared transaction
 * output base.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetByUniqueIdentifierBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Holds whatever GetByUniqueIdentifier returned; it is null before ExecuteInternal runs.
        /// </summary>
        public OutboxItem QueryResult { get; set; }
    }
}
