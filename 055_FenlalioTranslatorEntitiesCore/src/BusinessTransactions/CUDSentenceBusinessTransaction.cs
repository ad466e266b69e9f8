/*
 * Creates the concrete Sentence create/update/delete transaction on top of its generated base.
 * Each constructor passes its context to that base and then calls SetEventInfo again, after the
 * base constructor has already called it once.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public partial class CUDSentenceBusinessTransaction : CUDSentenceBusinessTransactionGenerated
    {

        public CUDSentenceBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies the parent transaction's application, session and process info. The default
        /// transaction name and the non-billable flag come from the base's three-argument
        /// constructor.
        /// </summary>
        public CUDSentenceBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public CUDSentenceBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
