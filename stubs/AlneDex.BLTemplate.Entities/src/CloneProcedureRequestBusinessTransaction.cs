// Stand-in for the AlneDex BLTemplate business transaction that part 057 (copy procedure request
// dispatcher agent) runs to clone a procedure request into an empty one: it runs as a child of the
// caller's business transaction and fails on execution because the Marketplace store is not
// available here. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class CloneProcedureRequestBusinessTransactionInput
    {
        public string OriginalRequestUniqueIdentifier { get; set; }
        public string NewEmptyRequestUniqueIdentifier { get; set; }
        public string CompanyCode { get; set; }
        public bool? IsCopyBuyerDossier { get; set; }
    }

    public class CloneProcedureRequestBusinessTransactionOutput : BusinessTransactionOutput
    {
        public bool? Success { get; set; }
    }

    /// <summary>Copies a procedure request into a new empty one.</summary>
    public class CloneProcedureRequestBusinessTransaction : BusinessTransaction
    {
        public CloneProcedureRequestBusinessTransaction(BusinessTransaction parent)
            : base("CloneProcedureRequest", parent)
        {
            Output = new CloneProcedureRequestBusinessTransactionOutput();
        }

        public CloneProcedureRequestBusinessTransactionInput Input { get; set; }
        public CloneProcedureRequestBusinessTransactionOutput Output { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("CloneProcedureRequest");
        }
    }
}
