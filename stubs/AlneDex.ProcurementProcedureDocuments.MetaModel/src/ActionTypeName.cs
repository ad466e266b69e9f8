// Stand-in for the AlneDex procurement procedure documents metamodel: the names of the actions run
// on contract documents that part 037 (contract consumer agents) receives and runs. Only the
// members this project names.
namespace AlneDex.ProcurementProcedureDocuments.MetaModel
{
    public enum ActionTypeName
    {
        SendingApprovalRequest_Buyer,
        AcceptDocument_SalesContractApprovalRequest,
        DenyDocument_SalesContractApprovalRequest,
        CancelDocument_SalesContractApprovalRequest,
        ApprovalConfirmation_Buyer,
        ApprovalRequestForWinningCessionaire,
        SendProcurementContractModificationForApproval_Buyer,
        ReSendProcurementContractModificationForApproval_Buyer,
        CancelProcurementContractModification_Buyer,
        CancelSalesContract_Buyer_AssociatedWithCession,
        ModificationMarkForManualDeletion,
        AcceptProcurementContract_Supplier,
        RejectProcurementContract_Supplier,
        AcceptNegotiation_Supplier,
        RejectNegotiation_Supplier
    }
}
