// Stand-in for the AlneDex Marketplace users service, members called by part 031 (MvcBase:
// marketplace user context, invitations): the service is not available here, so
// every call throws EndpointNotFoundException, as a WCF client does when its service is down.
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Services.Marketplace.Contracts.Users
{
    public partial class UsersServiceClient : IDisposable
    {
        public LoadMarketplaceUserContextResponseMessage LoadMarketplaceUserContext(LoadMarketplaceUserContextRequestMessage request)
        {
            throw Unavailable("LoadMarketplaceUserContext");
        }

        public InvitationSearchResponseMessage InvitationSearch(InvitationSearchRequestMessage request)
        {
            throw Unavailable("InvitationSearch");
        }

        public void Dispose()
        {
        }

        private static EndpointNotFoundException Unavailable(string operation)
        {
            return new EndpointNotFoundException("The AlneDex Marketplace users service is not available in this deployment (" + operation + ").");
        }
    }

    public class LoadMarketplaceUserContextRequestMessage : RequestMessageDataContract
    {
        public LoadMarketplaceUserContextRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
    }

    public class LoadMarketplaceUserContextResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<UserRuntimeSettingDataContract> UserRuntimeSettings { get; set; }
        public long CurrentAppUserId { get; set; }
        public long? CustomizedAppProfileId { get; set; }
    }

    public class UserRuntimeSettingDataContract
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class InvitationSearchRequestMessage : RequestMessageDataContract
    {
        public InvitationSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public InvitationSearchQueryParametersDataContract QueryParameters { get; set; }
    }

    public class InvitationSearchQueryParametersDataContract
    {
        public string UserCode { get; set; }
        public InvitationStateDataContract? InvitationState { get; set; }
    }

    public enum InvitationStateDataContract
    {
        WaitingForAccept
    }

    public class InvitationSearchResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<InvitationSearchQueryResultSetDataContract> QueryResult { get; set; }
    }

    public class InvitationSearchQueryResultSetDataContract
    {
        public string CompanyCode { get; set; }
    }
}
