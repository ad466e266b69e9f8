// Stand-in for the AlneDex FenlalioStore store service contract and client that part 035 (create
// lead and contract dispatcher agent) calls to register a company in the provider marketplace: the
// store service is not available here, so the call throws EndpointNotFoundException, as a WCF client
// does when its service is down. Only the members this project calls.
using System;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.FenlalioStore.Services.Contracts.Store
{
    public partial class CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage : RequestMessageDataContract
    {
        public CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public CompanyDataContract NewCompany { get; set; }
    }

    public class CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessage : ResponseMessageDataContract
    {
        public bool Success { get; set; }
    }

    public class StoreServiceClient : IDisposable
    {
        public CreateLeadAndContractCompanyRegisterInProviderMarketplaceResponseMessage CreateLeadAndContractCompanyRegisterInProviderMarketplace(CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage request)
        {
            throw new EndpointNotFoundException("The AlneDex FenlalioStore store service is not available in this deployment (CreateLeadAndContractCompanyRegisterInProviderMarketplace).");
        }

        public void Dispose()
        {
        }
    }
}
