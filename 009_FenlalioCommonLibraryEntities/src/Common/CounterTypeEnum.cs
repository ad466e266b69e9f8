/*
 * Counter kinds are numbered from 0 in declaration order, so BuyerProceduresInEdition is 0,
 * MessagesUnread 4 and OpportunityDossierInStateProposals 17. Inserting a member mid-list
 * renumbers every member after it.
 */
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum CounterTypeEnum
    {
        BuyerProceduresInEdition,
        BuyerPublished,
        BuyerActiveRequests,
        BuyerUnderApproval,
        MessagesUnread,
        SupplierProposalInEdition,
        SuppliersInterested,
        SupplierDirectInvitations,
        SupplierPendingAwards,
        BuyerClarifications,
        SupplierClarifications,
        BuyerPendingTask,
        SupplierNewReports,
        CompanyCredits,
        RequestProposals,
        OpportunityDossierCreatedProposals,
        OpportunityDossierSubmitedProposals,
        OpportunityDossierInStateProposals
    }
}
