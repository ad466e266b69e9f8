// Stand-in for the AlneDex communication dispatcher client, the mail send that part 066 (custom
// mail message consumer agent) calls: the maker's dispatcher service is not available here, so
// the call fails as a WCF client does when its service is down. Only the members this project calls.
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.Communication.Dispatcher.Client
{
    public partial class ClientDispatcher
    {
        public void SendMail(string companyCode, string userCode, MailMessage mail, AcknowledgeTypeEnum acknowledgeType, bool isAsyncCall, bool sendWithTopPriority)
        {
            throw new EndpointNotFoundException("The AlneDex communication dispatcher service is not available in this deployment (ClientDispatcher.SendMail).");
        }
    }
}
