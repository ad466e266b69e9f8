// Stand-in for the AlneDex communication dispatcher client, the award and qualification contract
// queueing that part 064 (qualification contract dispatcher agent) calls: the maker's dispatcher
// service is not available here, so the calls fail as a WCF client does when its service is down.
// Only the members this project calls.
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Communication.Dispatcher.Client
{
    public partial class ClientDispatcher
    {
        public void EnqueueAwardCreation(long awardId, string awardUniqueIdentifier, string ppi, string companyCode, string userCode, CustomList<string> lotCodes)
        {
            throw new EndpointNotFoundException("The AlneDex communication dispatcher service is not available in this deployment (ClientDispatcher.EnqueueAwardCreation).");
        }

        public void SendQualificationContractCreation(CustomList<string> replyUniqueIdentifiers, string ppi, long awardId, string awardUniqueIdentifier, string requestUniqueIdentifier, string companyCode, string userCode, string languageCode, CustomList<string> lotCodes)
        {
            throw new EndpointNotFoundException("The AlneDex communication dispatcher service is not available in this deployment (ClientDispatcher.SendQualificationContractCreation).");
        }
    }
}
