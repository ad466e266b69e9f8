/*
 * Concrete DocClassificationEntry save transaction that only adds constructors. Each one delegates
 * to the generated base and then calls SetEventInfo again after the base constructor's own call.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions 
{
    public class CUDDocClassificationEntryBusinessTransaction : CUDDocClassificationEntryBusinessTransactionGenerated
    {
        public CUDDocClassificationEntryBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Runs under another transaction's application, session and process info, keeping the
        /// fixed name and a non-billable flag.
        /// </summary>
        public CUDDocClassificationEntryBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDDocClassificationEntryBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }
}
