/*
 * Result of the AuctionBid batch save. Each list holds the entities passed in for that operation,
 * and it is left null when that input list was null or empty.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDAuctionBidBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<AuctionBid> CreatedEntities { get; set; }
        public CustomList<AuctionBid> UpdatedEntities { get; set; }
    }
}
