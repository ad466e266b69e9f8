// Stand-in for the AlneDex Community entity store: it cannot be reached in this deployment, so
// each repository call fails as a data access does when its database is down.
using System;

namespace AlneDex.Entities.Community
{
    internal static class CommunityStoreUnavailable
    {
        /// <summary>The exception every Community repository call throws.</summary>
        internal static InvalidOperationException Error(string entity, string operation)
        {
            return new InvalidOperationException("The AlneDex Community entity store is not available in this deployment (" + entity + "." + operation + ").");
        }
    }
}
