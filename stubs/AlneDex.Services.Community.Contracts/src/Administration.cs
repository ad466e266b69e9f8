// Stand-in for the AlneDex Community administration service contract and client (scopes, markets,
// portals): the service is not available here. It knows no markets or portals (the lists are empty,
// a code finds none) and keeps the scope criteria a user selected in this process
// (StandInScopeCriterias).
// Only the members this project calls.
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Services.Community.Contracts.Administration
{
    public partial class AdministrationServiceClient : IDisposable
    {
        /// <summary>
        /// Community administration client that answers without any service.
        /// GetSelectedScopeCriterias hands the request to StandInScopeCriterias.GetSelected. The
        /// code lookups return responses whose QueryResult is null, and both GetAll calls return
        /// empty lists, so callers find no market or portal. Dispose does nothing, and the message
        /// types hold only properties.
        /// </summary>
        public GetSelectedScopeCriteriasResponseMessage GetSelectedScopeCriterias(GetSelectedScopeCriteriasRequestMessage request)
        {
            return StandInScopeCriterias.GetSelected(request);
        }

        public MarketGetByCodeResponseMessage MarketGetByCode(MarketGetByCodeRequestMessage request)
        {
            return new MarketGetByCodeResponseMessage();
        }

        public PortalGetByCodeResponseMessage PortalGetByCode(PortalGetByCodeRequestMessage request)
        {
            return new PortalGetByCodeResponseMessage();
        }

        public MarketGetAllResponseMessage MarketGetAll(MarketGetAllRequestMessage request)
        {
            return new MarketGetAllResponseMessage { QueryResult = new CustomListDataContract<MarketDataContract>() };
        }

        public PortalGetAllResponseMessage PortalGetAll(PortalGetAllRequestMessage request)
        {
            return new PortalGetAllResponseMessage { QueryResult = new CustomListDataContract<PortalDataContract>() };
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
