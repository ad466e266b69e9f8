// Stand-in for the AlneDex BLTemplate tendering business transactions that part 043 (inbox envelope
// opening agents) runs: opening an inbox envelope, finishing an opening phase and moving its
// ciphered files. They run as children of the caller's business transaction and fail on execution
// because the Marketplace store is not available here. Only the members this project calls.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class OpenInboxEnvelopeBusinessTransactionInput
    {
        public long InboxEnvelopeId { get; set; }
        public string ProcedureInboxUniqueIdentifier { get; set; }
        public long OpenPhaseId { get; set; }
    }

    public class OpenInboxEnvelopeBusinessTransactionOutput : BusinessTransactionOutput
    {
        public OpenInboxEnvelopeBusinessTransactionOutput()
        {
            FailureMessages = new List<string>();
        }

        public bool Success { get; set; }
        public List<string> FailureMessages { get; set; }
    }

    /// <summary>Opens a sealed envelope of a procedure inbox in an opening phase.</summary>
    public class OpenInboxEnvelopeBusinessTransaction : BusinessTransaction
    {
        public OpenInboxEnvelopeBusinessTransaction(BusinessTransaction parent)
            : base("OpenInboxEnvelope", parent)
        {
            Output = new OpenInboxEnvelopeBusinessTransactionOutput();
        }

        public OpenInboxEnvelopeBusinessTransactionInput Input { get; set; }
        public OpenInboxEnvelopeBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("OpenInboxEnvelope");
        }
    }

    public class FinishOpenPhaseBusinessTransactionInput
    {
        public long PhaseId { get; set; }
        public string PPI { get; set; }
    }

    public class FinishOpenPhaseBusinessTransactionOutput : BusinessTransactionOutput
    {
        public FinishOpenPhaseBusinessTransactionOutput()
        {
            FailureMessages = new List<string>();
        }

        public bool Success { get; set; }
        public List<string> FailureMessages { get; set; }
    }

    /// <summary>Finishes the opening phase of a procedure once all its envelopes are open.</summary>
    public class FinishOpenPhaseBusinessTransaction : BusinessTransaction
    {
        public FinishOpenPhaseBusinessTransaction(BusinessTransaction parent)
            : base("FinishOpenPhase", parent)
        {
            Output = new FinishOpenPhaseBusinessTransactionOutput();
        }

        public FinishOpenPhaseBusinessTransactionInput Input { get; set; }
        public FinishOpenPhaseBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("FinishOpenPhase");
        }
    }

    public class MoveCipheredFilesInProcedureInboxBusinessTransactionInput
    {
        public long OpeningPhaseId { get; set; }
    }

    /// <summary>Moves the ciphered files of an opened phase's procedure inbox.</summary>
    public class MoveCipheredFilesInProcedureInboxBusinessTransaction : BusinessTransaction
    {
        public MoveCipheredFilesInProcedureInboxBusinessTransaction(BusinessTransaction parent)
            : base("MoveCipheredFilesInProcedureInbox", parent)
        {
        }

        public MoveCipheredFilesInProcedureInboxBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("MoveCipheredFilesInProcedureInbox");
        }
    }
}
