// Stand-in for the AlneDex BLTemplate business transactions that part 048 (request notification
// consumer agent) runs when a notice arrives: notifying the invited companies of a request or of a
// negotiation request, and pointing a PPI's contract notice references at a new notice. They fail
// on execution because the Marketplace store is not available here. Only the members this
// project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class RequestNotifyCompaniesBusinessTransactionInput
    {
        public string SenderCode { get; set; }
        public string CompanyCode { get; set; }
        public string RequestUniqueIdentifier { get; set; }
        public string ContractUniqueIdentifier { get; set; }
        public string BuyerPPI { get; set; }
        public string ProcedureProfileName { get; set; }
        public int ProcedureProfileVersion { get; set; }
        public string NotificationMessage { get; set; }
        public string PartyUniqueIdentifierToAssign { get; set; }
    }

    /// <summary>Notifies a company that it was invited to a request.</summary>
    public class RequestNotifyCompaniesBusinessTransaction : BusinessTransaction
    {
        public RequestNotifyCompaniesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("RequestNotifyCompanies", applicationInfo, sessionInfo, processInfo)
        {
        }

        public RequestNotifyCompaniesBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("RequestNotifyCompanies");
        }
    }

    public class UpdateContractNoticeRefsForPPIBusinessTransactionInput
    {
        public string BuyerPPI { get; set; }
        public string NewContractNoticeUID { get; set; }
    }

    /// <summary>Points the contract notice references of a buyer PPI at a new contract notice.</summary>
    public class UpdateContractNoticeRefsForPPIBusinessTransaction : BusinessTransaction
    {
        public UpdateContractNoticeRefsForPPIBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("UpdateContractNoticeRefsForPPI", applicationInfo, sessionInfo, processInfo)
        {
        }

        public UpdateContractNoticeRefsForPPIBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("UpdateContractNoticeRefsForPPI");
        }
    }

    public class NotifyCompanyForNegotiationRequestBusinessTransactionInput
    {
        public string SenderCode { get; set; }
        public string CompanyCode { get; set; }
        public string ReplyUniqueIdentifier { get; set; }
        public string NegotiationRequestUniqueIdentifier { get; set; }
        public string RoundNoticeUniqueIdentifier { get; set; }
        public string ProcedureRequestUniqueIdentifier { get; set; }
        public string BuyerPPI { get; set; }
        public string ProcedureProfileName { get; set; }
        public int ProcedureProfileVersion { get; set; }
        public string NegotiationRequestDocUniqueName { get; set; }
    }

    /// <summary>Notifies a company that it was invited to a negotiation round.</summary>
    public class NotifyCompanyForNegotiationRequestBusinessTransaction : BusinessTransaction
    {
        public NotifyCompanyForNegotiationRequestBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("NotifyCompanyForNegotiationRequest", applicationInfo, sessionInfo, processInfo)
        {
        }

        public NotifyCompanyForNegotiationRequestBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("NotifyCompanyForNegotiationRequest");
        }
    }
}
