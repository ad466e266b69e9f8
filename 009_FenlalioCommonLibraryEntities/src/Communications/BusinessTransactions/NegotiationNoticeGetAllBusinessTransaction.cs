/*
 * Builds the negotiation-notice get-all transaction. Each constructor forwards its context to
 * NegotiationNoticeGetAllBusinessTransactionGenerated, where the query and credit steps are
 * defined, and then calls SetEventInfo again.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class NegotiationNoticeGetAllBusinessTransaction: NegotiationNoticeGetAllBusinessTransactionGenerated
    {
        public NegotiationNoticeGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Copies the three context objects from the parent. It goes through the three-argument
        /// base, so the child is named NegotiationNoticeGetAll and is not billable.
        /// </summary>
        public NegotiationNoticeGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public NegotiationNoticeGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
