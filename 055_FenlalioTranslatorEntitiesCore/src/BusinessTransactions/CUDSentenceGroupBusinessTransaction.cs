/*
 * Creates the concrete SentenceGroup create/update/delete transaction over its generated base.
 * Each constructor forwards its context to the base and then calls SetEventInfo, so the call runs
 * after the base constructor's own call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public partial class CUDSentenceGroupBusinessTransaction : CUDSentenceGroupBusinessTransactionGenerated
    {

        public CUDSentenceGroupBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Takes application, session and process info from the parent transaction. The name stays
        /// "Translator.Core.CUDSentenceGroup" and billing stays off, both set by the base's
        /// three-argument constructor.
        /// </summary>
        public CUDSentenceGroupBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDSentenceGroupBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
