// Stand-in for the AlneDex Community company contract members that part 035 (create lead and
// contract dispatcher agent) sends to the store service: the company's main market, commercial
// name and what the company wants to do (WantToDODataContract, declared for part 031). Only the
// members this project calls.
namespace AlneDex.Services.Community.Contracts.Companies
{
    public partial class CompanyDataContract
    {
        public long? MainMarketId { get; set; }
        public string CommercialName { get; set; }
        public WantToDODataContract? WantToDO { get; set; }
    }
}
