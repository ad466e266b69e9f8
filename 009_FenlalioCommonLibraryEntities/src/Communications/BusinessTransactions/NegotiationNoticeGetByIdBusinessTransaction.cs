/*
 * Builds the negotiation-notice get-by-id transaction. Every constructor hands its context to the
 * generated base, which already calls SetEventInfo, and then calls it once more.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class NegotiationNoticeGetByIdBusinessTransaction: NegotiationNoticeGetByIdBusinessTransactionGenerated
    {
        public NegotiationNoticeGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info. A null parent throws at once,
        /// and the result takes the fixed name with billing off.
        /// </summary>
        public NegotiationNoticeGetByIdBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public NegotiationNoticeGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
