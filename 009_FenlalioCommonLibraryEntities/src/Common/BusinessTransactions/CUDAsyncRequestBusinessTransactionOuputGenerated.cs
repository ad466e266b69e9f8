/*
 * Result of the AsyncRequest batch save. Each list holds the entities passed in for that
 * operation, and it stays null when that input list was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDAsyncRequestBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<AsyncRequest> CreatedEntities { get; set; }
        public CustomList<AsyncRequest> UpdatedEntities { get; set; }
    }
}
