// Stand-in for the AlneDex BLTemplate business transactions that part 054 (create counter proposal
// dispatcher agent) runs: creating a counter-proposal reply from a reply analysis and submitting
// it. They run as children of the caller's business transaction and fail on execution because the
// Marketplace store is not available here. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class CreateCounterProposalReplyBusinessTransactionInput
    {
        public bool LeaveCounterProposalInEdition { get; set; }
        public string ReplyAnalysisToCounterProposeUniqueIdentifier { get; set; }
        public string ProfileDocUniqueName { get; set; }
        public string CreatorUserCode { get; set; }
    }

    public class CreateCounterProposalReplyBusinessTransactionOutput : BusinessTransactionOutput
    {
        public bool? Sucess { get; set; }
        public string CreatedReplyUniqueIdentifier { get; set; }
        public string DefaultErrorMessage { get; set; }
    }

    /// <summary>Creates the counter-proposal reply of a reply analysis.</summary>
    public class CreateCounterProposalReplyBusinessTransaction : BusinessTransaction
    {
        public CreateCounterProposalReplyBusinessTransaction(BusinessTransaction parent)
            : base("CreateCounterProposalReply", parent)
        {
            Output = new CreateCounterProposalReplyBusinessTransactionOutput();
        }

        public CreateCounterProposalReplyBusinessTransactionInput Input { get; set; }
        public CreateCounterProposalReplyBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("CreateCounterProposalReply");
        }
    }

    public class SubmitCounterProposalBusinessTransactionInput
    {
        public string ReplyUniqueIdentifier { get; set; }
    }

    public class SubmitCounterProposalBusinessTransactionOutput : BusinessTransactionOutput
    {
        public bool? Success { get; set; }
        public string ReplyAnalysisUniqueIdentifier { get; set; }
    }

    /// <summary>Submits a counter-proposal reply, which yields a new reply analysis.</summary>
    public class SubmitCounterProposalBusinessTransaction : BusinessTransaction
    {
        public SubmitCounterProposalBusinessTransaction(BusinessTransaction parent)
            : base("SubmitCounterProposal", parent)
        {
            Output = new SubmitCounterProposalBusinessTransactionOutput();
        }

        public SubmitCounterProposalBusinessTransactionInput Input { get; set; }
        public SubmitCounterProposalBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("SubmitCounterProposal");
        }
    }
}
