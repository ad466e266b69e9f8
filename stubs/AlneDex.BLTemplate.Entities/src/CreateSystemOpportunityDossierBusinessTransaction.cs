// Stand-in for the AlneDex BLTemplate business transaction that part 048 (request notification
// consumer agent) runs for strategic interest notices: it creates the system opportunity dossiers
// of the interested companies. It runs as a child of the caller's business transaction and fails on
// execution because the Marketplace store is not available here. Only the members this project calls.
using AlneDex.Entities.Marketplace.References;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class CreateSystemOpportunityDossierBusinessTransactionInput
    {
        public InterestNotice InterestNotice { get; set; }
        public ContractNoticeRef ContractNotice { get; set; }
        public CompanyRef BuyerCompany { get; set; }
        public string InterestScope { get; set; }
    }

    /// <summary>Creates the system opportunity dossiers of the companies of an interest notice.</summary>
    public class CreateSystemOpportunityDossierBusinessTransaction : BusinessTransaction
    {
        public CreateSystemOpportunityDossierBusinessTransaction(BusinessTransaction parent)
            : base("CreateSystemOpportunityDossier", parent)
        {
        }

        public CreateSystemOpportunityDossierBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("CreateSystemOpportunityDossier");
        }
    }
}
