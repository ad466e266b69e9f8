// Stand-in for the AlneDex BLTemplate business transactions that part 063 (opportunity dossier
// consumer agent) runs to change the state of the opportunity dossiers of a PPI from the buyer's
// actions or from the win/lost outcome. They fail on execution because the Marketplace store is not
// available here. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public partial class ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransactionInput
    {
        public string PPIUniqueidentifier { get; set; }
        public string BuyerCompanyCode { get; set; }
        public string CatalogName { get; set; }
        public int CatalogVersion { get; set; }
        public string ConditionState { get; set; }
        public string ChangeToState { get; set; }
    }

    /// <summary>Success holds the error text; empty when the change went through.</summary>
    public partial class ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransactionOutput : BusinessTransactionOutput
    {
        public string Success { get; set; }
    }

    /// <summary>Moves the opportunities in the condition state to the new state.</summary>
    public partial class ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransaction : BusinessTransaction
    {
        public ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ChangeOpportunityDossierStateAccordingToBuyerActions", applicationInfo, sessionInfo, processInfo)
        {
            Output = new ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransactionOutput();
        }

        public ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransactionInput Input { get; set; }
        public ChangeOpportunityDossierStateAccordingToBuyerActionsBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ChangeOpportunityDossierStateAccordingToBuyerActions");
        }
    }

    public partial class ChangeOpportunityDossierStateFromBuyerActionsBusinessTransactionInput
    {
        public string PPIUniqueidentifier { get; set; }
        public string BuyerCompanyCode { get; set; }
        public string CatalogName { get; set; }
        public int CatalogVersion { get; set; }
        public string StateToChange { get; set; }
    }

    /// <summary>Success holds the error text; empty when the change went through.</summary>
    public partial class ChangeOpportunityDossierStateFromBuyerActionsBusinessTransactionOutput : BusinessTransactionOutput
    {
        public string Success { get; set; }
    }

    /// <summary>Moves the opportunities of a PPI to the new state.</summary>
    public partial class ChangeOpportunityDossierStateFromBuyerActionsBusinessTransaction : BusinessTransaction
    {
        public ChangeOpportunityDossierStateFromBuyerActionsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ChangeOpportunityDossierStateFromBuyerActions", applicationInfo, sessionInfo, processInfo)
        {
            Output = new ChangeOpportunityDossierStateFromBuyerActionsBusinessTransactionOutput();
        }

        public ChangeOpportunityDossierStateFromBuyerActionsBusinessTransactionInput Input { get; set; }
        public ChangeOpportunityDossierStateFromBuyerActionsBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ChangeOpportunityDossierStateFromBuyerActions");
        }
    }

    public partial class ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransactionInput
    {
        public string CompanyCode { get; set; }
        public string DocumentState { get; set; }
        public string PPIUniqueidentifier { get; set; }
    }

    /// <summary>Success holds the error text; empty when the change went through.</summary>
    public partial class ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransactionOutput : BusinessTransactionOutput
    {
        public string Success { get; set; }
    }

    /// <summary>Moves the supplier's opportunity of a PPI to the won or lost state.</summary>
    public partial class ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransaction : BusinessTransaction
    {
        public ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ChangeOpportunityDossierStateAccordingWinLostState", applicationInfo, sessionInfo, processInfo)
        {
            Output = new ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransactionOutput();
        }

        public ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransactionInput Input { get; set; }
        public ChangeOpportunityDossierStateAccordingWinLostStateBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ChangeOpportunityDossierStateAccordingWinLostState");
        }
    }
}
