// Stand-in for the AlneDex FenlalioStore store service contract, members that part 029 (create
// company group dispatcher agent) sets on the provider-marketplace registration request: the
// market and country the company is registered in. Only the members this project calls.
namespace AlneDex.FenlalioStore.Services.Contracts.Store
{
    public partial class CreateLeadAndContractCompanyRegisterInProviderMarketplaceRequestMessage
    {
        public string MarketCode { get; set; }
        public string CountryCode { get; set; }
    }
}
