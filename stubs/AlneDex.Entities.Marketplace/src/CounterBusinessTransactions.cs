// Stand-in for the AlneDex Marketplace counter business transactions that part 046 (update
// counters dispatcher) runs: they run as children of the caller's business transaction and fail on
// execution because the Marketplace store is not available here. Only the members this project calls.
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Entities.Marketplace.Common.BusinessTransactions
{
    public class UpdateFeedbackLinkCountersBusinessTransactionInput
    {
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        public CustomList<int> CounterTypeList { get; set; }
        public int UpdateInterval { get; set; }
    }

    /// <summary>Refreshes the feedback-link counters of a company's user.</summary>
    public class UpdateFeedbackLinkCountersBusinessTransaction : BusinessTransaction
    {
        public UpdateFeedbackLinkCountersBusinessTransaction(BusinessTransaction parent)
            : base("UpdateFeedbackLinkCounters", parent)
        {
        }

        public UpdateFeedbackLinkCountersBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("FeedbackLinkCounters", "Update");
        }
    }

    public class UpdateNotificationAreaCountersBusinessTransactionInput
    {
        public string CompanyCode { get; set; }
        public string UserCode { get; set; }
        public CustomList<int> CounterTypeList { get; set; }
        public int UpdateInterval { get; set; }
    }

    /// <summary>Refreshes the notification-area counters of a company's user.</summary>
    public class UpdateNotificationAreaCountersBusinessTransaction : BusinessTransaction
    {
        public UpdateNotificationAreaCountersBusinessTransaction(BusinessTransaction parent)
            : base("UpdateNotificationAreaCounters", parent)
        {
        }

        public UpdateNotificationAreaCountersBusinessTransactionInput Input { get; set; }

        protected override void ExecuteInternal()
        {
            throw MarketplaceStoreUnavailable.Error("NotificationAreaCounters", "Update");
        }
    }
}
