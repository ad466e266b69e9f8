// Stand-in for the AlneDex BLTemplate business transaction that part 019 (comparative analysis
// creation dispatcher agents) runs to change the suppliers of a comparison: it runs as a child of
// the caller's business transaction and fails on execution because the Marketplace store is not
// available here. Only the members this project calls.
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.BLTemplate.Entities.Tendering.BusinessTransactions
{
    public class ComparativeAnalysisChangeSuppliersBusinessTransactionInput
    {
        public long CAId { get; set; }
        public EntityList<BusinessItemLineByOwner> ItemsByOwner { get; set; }
    }

    /// <summary>Replaces the suppliers' business item lines of a comparison.</summary>
    public class ComparativeAnalysisChangeSuppliersBusinessTransaction : BusinessTransaction
    {
        public ComparativeAnalysisChangeSuppliersBusinessTransaction(BusinessTransaction parent)
            : base("ComparativeAnalysisChangeSuppliers", parent)
        {
        }

        public ComparativeAnalysisChangeSuppliersBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ComparativeAnalysisChangeSuppliers");
        }
    }
}
