// Stand-in for the AlneDex Marketplace entity store, as seen by the BLTemplate business
// transactions: it cannot be reached in this deployment, so each transaction fails on execution as
// a data access does when its database is down.
using System;

namespace AlneDex.BLTemplate.Entities
{
    internal static class MarketplaceStoreUnavailable
    {
        /// <summary>The exception every Marketplace business transaction throws when executed.</summary>
        internal static InvalidOperationException Error(string transaction)
        {
            return new InvalidOperationException("The AlneDex Marketplace entity store is not available in this deployment (" + transaction + ").");
        }
    }
}
