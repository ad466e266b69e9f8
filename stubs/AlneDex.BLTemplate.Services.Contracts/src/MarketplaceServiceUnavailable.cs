// Stand-in for the AlneDex BLTemplate (Marketplace) services: none of them can be reached in this
// deployment, so each client call fails the way a WCF client does when its service is down.
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts
{
    internal static class MarketplaceServiceUnavailable
    {
        /// <summary>The exception every BLTemplate client call throws.</summary>
        internal static EndpointNotFoundException Error(string service, string operation)
        {
            return new EndpointNotFoundException("The AlneDex Marketplace " + service + " service is not available in this deployment (" + operation + ").");
        }
    }
}
