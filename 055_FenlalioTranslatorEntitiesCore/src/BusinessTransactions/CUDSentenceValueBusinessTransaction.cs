/*
 * Creates the concrete SentenceValue create/update/delete transaction over its generated base.
 * Every constructor passes its context to the base and then calls SetEventInfo once more, after
 * the base constructor has already called it.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public partial class CUDSentenceValueBusinessTransaction : CUDSentenceValueBusinessTransactionGenerated
    {

        public CUDSentenceValueBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Builds the transaction from the parent's application, session and process info. The
        /// default name and the non-billable flag come from the base's three-argument constructor.
        /// </summary>
        public CUDSentenceValueBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDSentenceValueBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
