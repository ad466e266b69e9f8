// Stand-in for the AlneDex Community administration service contract and client (scopes, markets,
// portals): the service is not available here, so every call throws EndpointNotFoundException.
// Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Services.Community.Contracts.Administration
{
    public partial class AdministrationServiceClient : IDisposable
    {
        public GetSelectedScopeCriteriasResponseMessage GetSelectedScopeCriterias(GetSelectedScopeCriteriasRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "GetSelectedScopeCriterias");
        }

        public MarketGetByCodeResponseMessage MarketGetByCode(MarketGetByCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "MarketGetByCode");
        }

        public PortalGetByCodeResponseMessage PortalGetByCode(PortalGetByCodeRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "PortalGetByCode");
        }

        public MarketGetAllResponseMessage MarketGetAll(MarketGetAllRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "MarketGetAll");
        }

        public PortalGetAllResponseMessage PortalGetAll(PortalGetAllRequestMessage request)
        {
            throw CommunityServiceUnavailable.Error("administration", "PortalGetAll");
        }

        public void Dispose()
        {
        }
    }

    public class GetSelectedScopeCriteriasRequestMessage : RequestMessageDataContract
    {
        public GetSelectedScopeCriteriasRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string ScopeCode { get; set; }
    }

    public class GetSelectedScopeCriteriasResponseMessage : ResponseMessageDataContract
    {
        public string MarketCode { get; set; }
        public string PortalCode { get; set; }
        public string CompanyCode { get; set; }
    }

    public class MarketGetByCodeRequestMessage : RequestMessageDataContract
    {
        public MarketGetByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string MarketCode { get; set; }
    }

    public class MarketGetByCodeResponseMessage : ResponseMessageDataContract
    {
        public MarketDataContract QueryResult { get; set; }
    }

    public class PortalGetByCodeRequestMessage : RequestMessageDataContract
    {
        public PortalGetByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public string PortalCode { get; set; }
    }

    public class PortalGetByCodeResponseMessage : ResponseMessageDataContract
    {
        public PortalDataContract QueryResult { get; set; }
    }

    public class MarketGetAllRequestMessage : RequestMessageDataContract
    {
        public MarketGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class MarketGetAllResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<MarketDataContract> QueryResult { get; set; }
    }

    public class PortalGetAllRequestMessage : RequestMessageDataContract
    {
        public PortalGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
    }

    public class PortalGetAllResponseMessage : ResponseMessageDataContract
    {
        public CustomListDataContract<PortalDataContract> QueryResult { get; set; }
    }

    public class MarketDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public BaseStateDataContract ActivationState { get; set; }
    }

    public partial class PortalDataContract
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public BaseStateDataContract State { get; set; }
    }
}
