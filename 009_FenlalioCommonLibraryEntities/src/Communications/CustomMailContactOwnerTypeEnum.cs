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
        InterestOpportunityDossier,
        PPIOpeningWorkflow,
        ProcedureRequestSubmitter,
        ProcurementContractApprovers,
        ReplyUsers,
        SalesContractBuyer,
        SalesContractSupplier,
        SalesSupplierUserSubmitter,
        UserCode
    }
}
