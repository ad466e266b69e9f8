/*
 * Creates the concrete SentenceExtraction create/update/delete transaction on top of its generated
 * base. Every constructor hands its context to that base and then calls SetEventInfo, which the
 * base constructor has already run once.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public partial class CUDSentenceExtractionBusinessTransaction : CUDSentenceExtractionBusinessTransactionGenerated
    {

        public CUDSentenceExtractionBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Builds a child transaction from the parent's application, session and process info. It
        /// keeps the default name and the non-billable flag that the base's three-argument
        /// constructor sets.
        /// </summary>
        public CUDSentenceExtractionBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDSentenceExtractionBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
