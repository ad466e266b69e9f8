// Stand-in for the AlneDex Marketplace opportunity dossier members that part 063 (opportunity
// dossier consumer agent) reads and writes: the opportunities of a buyer PPI, those that replied to
// a request, and their state overrides. Plain data holders whose repository calls fail because the
// Marketplace store is not available here (see MarketplaceStoreUnavailable). Only the members this
// project calls.
using AlneDex.Entities.Marketplace.ProcedureProfile;
using AlneDex.ProcurementProcedureProfile.Engine.Entities.Services.Tendering;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tendering
{
    public partial class OpportunityDossierRepository
    {
        public PagedList<GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCodeQueryResultSet> GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode(string buyerPPI)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCode");
        }

        public PagedList<RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryResultSet> RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPI(RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryParameters queryParameters)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPI");
        }

        public OpportunityDossier GetOpportunityDossierByUIdToChangeState(string uniqueIdentifier)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "GetOpportunityDossierByUIdToChangeState");
        }

        public void UpdateOpportunityDossierStateOverrideAndBaseStateOverride(long opportunityDossierId, OpportunityDossierStateEnum? baseStateOverride, string stateOverride)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "UpdateOpportunityDossierStateOverrideAndBaseStateOverride");
        }

        public void UpdateOpportunityDossierStateAndBaseState(long opportunityDossierId, OpportunityDossierStateEnum? baseState, string state, RelatedPPIStateEnum? interestState)
        {
            throw MarketplaceStoreUnavailable.Error("OpportunityDossier", "UpdateOpportunityDossierStateAndBaseState");
        }
    }

    public partial class OpportunityDossier
    {
        public string StateOverride { get; set; }
        public OpportunityDossierStateEnum? BaseStateOverride { get; set; }
    }

    /// <summary>One opportunity dossier of a buyer PPI.</summary>
    public partial class GetAllOpportunitiesDossierByBuyerPPIAndBuyerCompanyCodeQueryResultSet
    {
        public long Id { get; set; }
        public string UniqueIdentifier { get; set; }
        public string PPI { get; set; }
        public string StateOverride { get; set; }
        public OpportunityDossierStateEnum? BaseStateOverride { get; set; }
        public RelatedPPIStateEnum? InterestState { get; set; }
    }

    public partial class RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryParameters
    {
        public string BuyerPPIUniqueIdentifier { get; set; }
        public string BuyerRequestUniqueIdentifier { get; set; }
    }

    /// <summary>An opportunity dossier that submitted a reply to the buyer's request.</summary>
    public partial class RetroCompatibilityGetOpportunityUIdsWithRepliesSubmitedForBuyerPPIQueryResultSet
    {
        public string UniqueIdentifier { get; set; }
    }
}
