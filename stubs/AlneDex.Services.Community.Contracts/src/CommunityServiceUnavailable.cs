// Stand-in for the AlneDex Community services: none of them can be reached in this deployment, so
// each client call fails the way a WCF client does when its service is down.
using System.ServiceModel;

namespace AlneDex.Services.Community.Contracts
{
    internal static class CommunityServiceUnavailable
    {
        /// <summary>The exception every Community client call throws.</summary>
        internal static EndpointNotFoundException Error(string service, string operation)
        {
            return new EndpointNotFoundException("The AlneDex Community " + service + " service is not available in this deployment (" + operation + ").");
        }
    }
}
