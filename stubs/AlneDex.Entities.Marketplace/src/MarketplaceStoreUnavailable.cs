// Stand-in for the AlneDex Marketplace entity store: it cannot be reached in this deployment, so
// each repository call fails as a data access does when its database is down.
using System;

namespace AlneDex.Entities.Marketplace
{
    internal static class MarketplaceStoreUnavailable
    {
        /// <summary>The exception every Marketplace repository call throws.</summary>
        internal static InvalidOperationException Error(string entity, string operation)
        {
            return new InvalidOperationException("The AlneDex Marketplace entity store is not available in this deployment (" + entity + "." + operation + ").");
        }
    }
}
