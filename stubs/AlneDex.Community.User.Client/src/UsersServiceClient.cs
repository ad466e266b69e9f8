// Stand-in for the AlneDex Community user client: the Community users service is not available
// here, so every call throws EndpointNotFoundException, as a WCF client does when its service is
// down. Only the members this project calls.
using System;
using System.ServiceModel;

namespace AlneDex.Community.User.Client
{
    /// <summary>The caller context the users service receives.</summary>
    public class RequestMessageInfo
    {
        public string ApplicatioName { get; set; }
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
    }

    public class GetUserByUserCodeQueryResultSetDataContractGenerated
    {
        public string DisplayName { get; set; }
    }

    public class UsersServiceClient : IDisposable
    {
        public GetUserByUserCodeQueryResultSetDataContractGenerated GetUserByUserCode(RequestMessageInfo info, string userCode)
        {
            throw new EndpointNotFoundException("The AlneDex Community users service is not available in this deployment (GetUserByUserCode).");
        }

        public void Dispose()
        {
        }
    }
}
