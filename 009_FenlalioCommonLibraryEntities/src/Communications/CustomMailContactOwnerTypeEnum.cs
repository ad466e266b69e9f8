namespace Fenlalio.CommonLibrary.Entities.Communications
{
    /// <summary>
    /// Kind of owner a custom mail contact stands for.
    /// </summary>
    public enum CustomMailContactOwnerTypeEnum
    {
        Company,
        UserMarkedInterestOpportunity,
        OpeningWorkflow,
        UserSubmissionRequest,
        UserSubmitedReplies,
        InterestResponsibles,
        SpecificAddress,
        UserFinalReportSent,
        UserProcurementContractSent,
        ContractWorkflow,
        UserSubmittedSpecificReply,
        UserAcknowledgedSalesContract,
        AlertGroup,
        AwardReport,
        Email,
        Entity,
        Inquiry,
        InterestOpportunityDossier,
        Lay,
        MailTemplate,
        Org,
        PeoplePublicType,
        Poll,
        PPIOpeningWorkflow,
        ProcedureRequestSubmitter,
        ProcurementContractApprovers,
        Project,
        Proposal,
        ReplyUsers,
        RfxProcedure,
        RfxProcedureDiscussion,
        RfxProcedureDocument,
        SalesContractBuyer,
        SalesContractSupplier,
        SalesSupplierUserSubmitter,
        UserCode
    }
}
