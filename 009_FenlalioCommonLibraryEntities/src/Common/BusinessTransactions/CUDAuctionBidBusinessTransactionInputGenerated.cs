/*
 * Request data for the AuctionBid batch save. Any of the three lists may be null or empty, and
 * that list is then skipped.
 */
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    public class CUDAuctionBidBusinessTransactionInputGenerated
    {
        public CustomList<AuctionBid> EntitiesToCreate { get; set; }

        public CustomList<AuctionBid> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Deletes are given as long ids.
        /// </summary>
        public CustomList<long> EntitiesToDelete { get; set; }
    }
}
