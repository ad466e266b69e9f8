// Stand-in for the AlneDex communication dispatcher client, the e-auction send that part 069
// (e-auction dispatcher agent) calls: the maker's dispatcher service is not available here, so the
// call fails as a WCF client does when its service is down. Only the members this project calls.
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.Communication.Dispatcher.Client
{
    public partial class ClientDispatcher
    {
        public void SendToEAuction(string companyCode, string userCode, CommunicationsHelper.EAuctionOperationEnum operation, string contentData, bool isAsyncCall, List<CommunicationAddress> recipients)
        {
            throw new EndpointNotFoundException("The AlneDex communication dispatcher service is not available in this deployment (ClientDispatcher.SendToEAuction).");
        }
    }
}
