// Stand-in for the AlneDex BLTemplate comparative analysis business transactions that part 019
// (comparative analysis creation dispatcher agents) runs: creating a comparison asynchronously and
// finishing it. They run as children of the caller's business transaction and fail on execution
// because the Marketplace store is not available here. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class CreateComparativeAnalysisAsynchronouslyBusinessTransactionInput
    {
        public long ComparativeAnalysisId { get; set; }
    }

    /// <summary>Creates the comparison of the replies of a procedure.</summary>
    public class CreateComparativeAnalysisAsynchronouslyBusinessTransaction : BusinessTransaction
    {
        public CreateComparativeAnalysisAsynchronouslyBusinessTransaction(BusinessTransaction parent)
            : base("CreateComparativeAnalysisAsynchronously", parent)
        {
        }

        public CreateComparativeAnalysisAsynchronouslyBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("CreateComparativeAnalysisAsynchronously");
        }
    }

    public class FinishCreateComparativeAnalysisAsynchronouslyBusinessTransactionInput
    {
        public long ComparativeAnalysisId { get; set; }
    }

    /// <summary>Finishes the creation of a comparison.</summary>
    public class FinishCreateComparativeAnalysisAsynchronouslyBusinessTransaction : BusinessTransaction
    {
        public FinishCreateComparativeAnalysisAsynchronouslyBusinessTransaction(BusinessTransaction parent)
            : base("FinishCreateComparativeAnalysisAsynchronously", parent)
        {
        }

        public FinishCreateComparativeAnalysisAsynchronouslyBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("FinishCreateComparativeAnalysisAsynchronously");
        }
    }
}
