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
        // Names 066's recipient resolution uses, each standing for the contract member of the same
        // meaning (the same twelve kinds of owner, in nearly the same order)
        UserCode = Company,
        InterestOpportunityDossier = UserMarkedInterestOpportunity,
        PPIOpeningWorkflow = OpeningWorkflow,
        ProcedureRequestSubmitter = UserSubmissionRequest,
        ReplyUsers = UserSubmitedReplies,
        AlertGroup = InterestResponsibles,
        Email = SpecificAddress,
        AwardReport = UserFinalReportSent,
        SalesContractSupplier = UserProcurementContractSent,
        ProcurementContractApprovers = ContractWorkflow,
        SalesSupplierUserSubmitter = UserSubmittedSpecificReply,
        SalesContractBuyer = UserAcknowledgedSalesContract
    }
}
