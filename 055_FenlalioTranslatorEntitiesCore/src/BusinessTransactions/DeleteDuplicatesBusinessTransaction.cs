/*
 * Creates the concrete DeleteDuplicates transaction over its generated base. Each constructor
 * forwards its context to the base and then calls SetEventInfo, which repeats the call the base
 * constructor has already made.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{

    public  partial class DeleteDuplicatesBusinessTransaction : DeleteDuplicatesBusinessTransactionGenerated
    {

        public DeleteDuplicatesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies the parent transaction's application, session and process info. The name
        /// "Translator.Core.DeleteDuplicates" and the non-billable flag come from the base's
        /// three-argument constructor.
        /// </summary>
        public DeleteDuplicatesBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public DeleteDuplicatesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

    }
}
