// Stand-in for the AlneDex BLTemplate business transactions that part 056 (SyveTia message consumer
// agent) runs: the catalog name of a procedure profile and the event version of buyer and
// opportunity dossiers. They fail on execution because the Marketplace store is not available
// here. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.ProcedureProfile.BusinessTransactions
{
    public class GetCatalogNameFromProcedureProfileBusinessTransactionInput
    {
        public string PPIUniqueIdentifier { get; set; }
    }

    public class GetCatalogNameFromProcedureProfileBusinessTransactionOutput : BusinessTransactionOutput
    {
        public string CatalogName { get; set; }
    }

    /// <summary>Reads the catalog name of the procedure profile instance of a PPI.</summary>
    public class GetCatalogNameFromProcedureProfileBusinessTransaction : BusinessTransaction
    {
        public GetCatalogNameFromProcedureProfileBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetCatalogNameFromProcedureProfile", applicationInfo, sessionInfo, processInfo)
        {
            Output = new GetCatalogNameFromProcedureProfileBusinessTransactionOutput();
        }

        public GetCatalogNameFromProcedureProfileBusinessTransactionInput Input { get; set; }
        public GetCatalogNameFromProcedureProfileBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("GetCatalogNameFromProcedureProfile");
        }
    }
}

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class UpdateBuyerDossierEventVersionBusinessTransactionInput
    {
        public string BuyerDossierUniqueIdentifier { get; set; }
    }

    /// <summary>Moves a buyer dossier to a new event version.</summary>
    public class UpdateBuyerDossierEventVersionBusinessTransaction : BusinessTransaction
    {
        public UpdateBuyerDossierEventVersionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("UpdateBuyerDossierEventVersion", applicationInfo, sessionInfo, processInfo)
        {
        }

        public UpdateBuyerDossierEventVersionBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("UpdateBuyerDossierEventVersion");
        }
    }

    public class UpdateOpportunityDossierEventVersionBusinessTransactionInput
    {
        public string OpportunityDossierUniqueIdentifier { get; set; }
    }

    /// <summary>Moves an opportunity (supplier) dossier to a new event version.</summary>
    public class UpdateOpportunityDossierEventVersionBusinessTransaction : BusinessTransaction
    {
        public UpdateOpportunityDossierEventVersionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("UpdateOpportunityDossierEventVersion", applicationInfo, sessionInfo, processInfo)
        {
        }

        public UpdateOpportunityDossierEventVersionBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("UpdateOpportunityDossierEventVersion");
        }
    }
}
