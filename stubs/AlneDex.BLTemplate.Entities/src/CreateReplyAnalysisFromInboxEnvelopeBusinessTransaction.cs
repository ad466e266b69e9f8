// Stand-in for the AlneDex BLTemplate business transaction that part 026 (reply analysis dispatcher
// agent) runs to create a reply analysis from opened inbox envelopes: it runs as a child of the
// caller's business transaction and fails on execution because the Marketplace store is not
// available here. Only the members this project calls.
using AlneDex.Entities.Marketplace.Tendering;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class CreateReplyAnalysisFromInboxEnvelopeBusinessTransactionInput
    {
        public CustomList<InboxEnvelope> InboxEnvelopes { get; set; }
        public bool AutomaticallyOpened { get; set; }
        public bool IsExternalProposal { get; set; }
    }

    public class CreateReplyAnalysisFromInboxEnvelopeBusinessTransactionOutput : BusinessTransactionOutput
    {
        public string ErrorMessage { get; set; }
    }

    /// <summary>Creates the reply analysis of the given inbox envelopes.</summary>
    public class CreateReplyAnalysisFromInboxEnvelopeBusinessTransaction : BusinessTransaction
    {
        public CreateReplyAnalysisFromInboxEnvelopeBusinessTransaction(BusinessTransaction parent)
            : base("CreateReplyAnalysisFromInboxEnvelope", parent)
        {
            Output = new CreateReplyAnalysisFromInboxEnvelopeBusinessTransactionOutput();
        }

        public CreateReplyAnalysisFromInboxEnvelopeBusinessTransactionInput Input { get; set; }
        public CreateReplyAnalysisFromInboxEnvelopeBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("CreateReplyAnalysisFromInboxEnvelope");
        }
    }
}
