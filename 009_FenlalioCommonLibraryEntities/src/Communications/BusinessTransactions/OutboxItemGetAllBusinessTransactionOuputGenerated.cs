/*
 * Result holder for the load-all outbox transaction, holding items in the library's CustomList
 * collection.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;
using System.Data.Common;
using Entities = Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OutboxItemGetAllBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
        /// <summary>
        /// Assigned from GetAll by ExecuteInternal; it is null before that.
        /// </summary>
        public CustomList<OutboxItem> QueryResult { get; set; }
    }
}
