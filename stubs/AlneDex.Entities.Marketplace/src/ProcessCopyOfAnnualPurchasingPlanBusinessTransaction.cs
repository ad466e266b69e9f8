// Stand-in for the AlneDex Marketplace annual purchasing plan transaction that part 005 (copy of
// annual purchasing plan dispatcher agent) runs: it fails on execution because the Marketplace store
// is not available here (see MarketplaceStoreUnavailable). Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlneDex.Entities.Marketplace.App.BusinessTransactions
{
    public class ProcessCopyOfAnnualPurchasingPlanBusinessTransactionInput
    {
        public long AppId { get; set; }
        public long OriginalAppId { get; set; }
        public string UserCode { get; set; }
        public string CompanyCode { get; set; }
    }

    /// <summary>Copies an annual purchasing plan into another one.</summary>
    public class ProcessCopyOfAnnualPurchasingPlanBusinessTransaction : BusinessTransaction
    {
        public ProcessCopyOfAnnualPurchasingPlanBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("ProcessCopyOfAnnualPurchasingPlan", applicationInfo, sessionInfo, processInfo)
        {
        }

        public ProcessCopyOfAnnualPurchasingPlanBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("ProcessCopyOfAnnualPurchasingPlan", "Execute");
        }
    }
}
