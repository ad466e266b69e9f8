// Stand-in for the AlneDex contracts management entity store: it works on the Marketplace store,
// which cannot be reached in this deployment, so each business transaction fails on execution as a
// data access does when its database is down.
using System;

namespace AlneDex.ContractsManagement.Entities
{
    internal static class ContractsManagementStoreUnavailable
    {
        /// <summary>The exception every contracts management business transaction throws when executed.</summary>
        internal static InvalidOperationException Error(string transaction)
        {
            return new InvalidOperationException("The AlneDex Marketplace entity store is not available in this deployment (" + transaction + ").");
        }
    }
}
