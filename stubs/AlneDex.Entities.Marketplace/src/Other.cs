// Stand-in for the AlneDex Marketplace procedure-profile, reference, amendment and negotiation
// entities: plain data holders whose repositories fail because the Marketplace store is not
// available here. Only the members this project calls.
using System;

namespace AlneDex.Entities.Marketplace.ProcedureProfile
{
    /// <summary>
    /// Data holders for procedure-profile instances, company references, request amendments and
    /// negotiation requests, each reached through a static Repository created once per type; every
    /// lookup on those repositories throws the exception MarketplaceStoreUnavailable.Error builds
    /// from the entity and method names, so none of them returns an entity.
    /// </summary>
    public class ProcedureProfileInstanceRepository
    {
        public ProcedureProfileInstance GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("ProcedureProfileInstance", "GetByUniqueIdentifier");
        }
    }

    public partial class ProcedureProfileInstance
    {
        private static readonly ProcedureProfileInstanceRepository _repository = new ProcedureProfileInstanceRepository();

        public static ProcedureProfileInstanceRepository Repository
        {
            get { return _repository; }
        }

        public string CatalogName { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.References
{
    public class CompanyRefRepository
    {
        public CompanyRef GetCompanyRefByCode(string code)
        {
            throw MarketplaceStoreUnavailable.Error("CompanyRef", "GetCompanyRefByCode");
        }
    }

    public partial class CompanyRef
    {
        private static readonly CompanyRefRepository _repository = new CompanyRefRepository();

        public static CompanyRefRepository Repository
        {
            get { return _repository; }
        }

        public string VAT { get; set; }
        public string LegalName { get; set; }
        public string CountryOriginCode { get; set; }
        public bool? IsGroup { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Tendering
{
    public class RequestAmendmentRepository
    {
        public RequestAmendment GetRequestAmendmentByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("RequestAmendment", "GetRequestAmendmentByUniqueIdentifier");
        }
    }

    public class RequestAmendment
    {
        private static readonly RequestAmendmentRepository _repository = new RequestAmendmentRepository();

        public static RequestAmendmentRepository Repository
        {
            get { return _repository; }
        }

        public string DispatchText { get; set; }
    }
}

namespace AlneDex.Entities.Marketplace.Contest
{
    public partial class NegotiationRequestRepository
    {
        public NegotiationRequest GetByUniqueIdentifier(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("NegotiationRequest", "GetByUniqueIdentifier");
        }
    }

    public partial class NegotiationRequest
    {
        private static readonly NegotiationRequestRepository _repository = new NegotiationRequestRepository();

        public static NegotiationRequestRepository Repository
        {
            get { return _repository; }
        }

        public DateTime? NegotiationEndDate { get; set; }
        public int RoundNumber { get; set; }
    }
}
