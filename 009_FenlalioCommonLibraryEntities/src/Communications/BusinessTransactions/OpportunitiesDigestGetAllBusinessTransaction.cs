/*
 * Builds the opportunities-digest get-all transaction. Every constructor sends its context to
 * OpportunitiesDigestGetAllBusinessTransactionGenerated, which does the query and credit work, and
 * then calls SetEventInfo after the base has done so.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Communications.BusinessTransactions
{
    public class OpportunitiesDigestGetAllBusinessTransaction: OpportunitiesDigestGetAllBusinessTransactionGenerated
    {
        public OpportunitiesDigestGetAllBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info. A null parent throws, and the
        /// result is the not-billable OpportunitiesDigestGetAll transaction.
        /// </summary>
        public OpportunitiesDigestGetAllBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public OpportunitiesDigestGetAllBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        :base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
    }
}
